/*
 * Spawns a random obj prefab offset from this object, then reschedules itself after a random
 * min-to-max delay.
 */
using UnityEngine;

public class ParaCogaltScript : MonoBehaviour {

    public GameObject[] obj;
    public float min;
    public float max;
	// Use this for initialization
	void Start () {
        Cogalt();
	}
	
    void Cogalt()
    {
        // Integer Range excludes max, so y is always -1.
        int y = Random.Range(-1, 0);
        Vector3 temp = new Vector3(transform.position.x + y, transform.position.y + y, 2);
        Instantiate(obj[Random.Range(0,obj.Length)], temp, Quaternion.identity);
        Invoke("Cogalt", Random.Range(min, max));
        
    }
}
