/*
 * Instantiates a random obj prefab at this position with z fixed at 2, starting from Start.
 */
using UnityEngine;

public class SpawnScripts : MonoBehaviour {

    public GameObject[] obj;
    public float spawnMin;
    public float spawnMax;
	// Use this for initialization
	void Start () {
        Spawn();
	}

    void Spawn(){
        Vector3 temp = new Vector3(transform.position.x, transform.position.y, 2);
        Instantiate(obj[Random.Range(0, obj.Length)], temp, Quaternion.identity);
        // Invoking itself repeats spawning after a fresh random delay each time.
        Invoke("Spawn", Random.Range(spawnMin, spawnMax));
    }
}
