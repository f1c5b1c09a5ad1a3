/*
 * Steers the player car sideways from the horizontal input axis, keeping x between -3.6 and 3.8.
 * Loads maglupekrani as soon as an "Enemy Car" enters its trigger.
 */
using UnityEngine;

public class carController : MonoBehaviour {

    public float carspeed; //Carspeed değişkeni
    private Vector3 position; //aracın hareket değişkeni.
    public float maxPos = 3.8f;

    void Start()  // başlangıç 
    {
        // Keeps the starting y and z, since Update only changes x before writing the position
        // back.
        position = transform.position;
    }

    void Update () {

        position.x += Input.GetAxis("Horizontal")* carspeed * Time.deltaTime;
        position.x = Mathf.Clamp(position.x, -3.6f, 3.8f); 
        transform.position = position;	// aracın pozisyonu	
	}

    void OnTriggerEnter2D(Collider2D Trig)
    {   
        if (Trig.gameObject.tag == "Enemy Car")
        {

            Application.LoadLevel("maglupekrani");
        }
    } // rakibe çarptığında kaybetme ekranınakadar götürür
}
