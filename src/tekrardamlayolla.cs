/*
 * Counts sure down each frame and, below zero, drops damla at a random x within ±5.9 at this
 * object's height and depth.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class tekrardamlayolla : MonoBehaviour {

    public GameObject damla;

    float sure;
    float enfazla = 5.9f;

    // Use this for initialization
    public float yollamasuresi = 0.9f;
    void Start () {
        // Starting the timer full delays the first drop by one interval.
        sure = yollamasuresi;
    }
	
	// Update is called once per frame
	void Update () {
        sure -= Time.deltaTime;
        
        if (sure < 0)
        {
            Vector3 position = new Vector3(Random.Range(-enfazla, enfazla), transform.position.y, transform.position.z);
            Instantiate(damla, position, transform.rotation);
            // Resetting instead of adding drops leftover negative time, so intervals slightly
            // exceed yollamasuresi.
            sure = yollamasuresi;
        }
            
	}
}
