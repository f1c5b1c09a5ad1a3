/*
 * Every delayTimer seconds, spawns a random prefab from cars at a random x, using the spawner's
 * own y, z and rotation.
 */
using UnityEngine;

public class carSpawner : MonoBehaviour {

    public GameObject[] cars;
    private int carNo;
    public float maxPos = 3.8f;
    public float delayTimer = 0.5f;
    private float timer;
    // Use this for initialization
    void Start () {
        timer=delayTimer;     
	}
	
	// Update is called once per frame
	void Update () {
        timer=timer-Time.deltaTime;
        if (timer < 0)
        {
            Vector3 pos =new Vector3( Random.Range(-3.6f, 3.8f), transform.position.y, transform.position.z);
            // The integer Random.Range excludes its upper bound, so this picks 0 to 4, and cars
            // needs at least five entries.
            carNo = Random.Range(0, 5);
            Instantiate(cars[carNo], pos, transform.rotation);
            timer = delayTimer;
        }		
	}


}
