/*
 * Spawns a random prefab from obj at this position, then schedules its next spawn with Invoke.
 * This repeats for as long as the object exists.
 */
using UnityEngine;

public class SpawnScript : MonoBehaviour {
    public GameObject[] obj;
    public float spawnMin=1f, spawnMax=2f; //engellerin ne kadar sürede spawn olacağı

	// Use this for initialization
	void Start () {
        Spawn();
	}

    void Spawn()
    {
        // The integer Random.Range excludes obj.Length, so every element can be picked, but obj
        // must not be empty.
        Instantiate(obj[Random.Range(0, obj.Length)], transform.position, Quaternion.identity); // engelleri istediğimiz görsele dönüştürmek için array
        // The float Random.Range can return any delay from spawnMin to spawnMax, both included,
        // e.g. 1.37 seconds.
        Invoke("Spawn", Random.Range(spawnMin, spawnMax)); // spawn etme kodu
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
