/*
 * When the player touches this pickup, it adds 10 to the HUDScript on the object named "Main
 * Camera" and then destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class PowerupScript : MonoBehaviour {

    private HUDScript hud;
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            hud = GameObject.Find("Main Camera").GetComponent<HUDScript>();
            hud.Increasescore(10);
            Destroy(this.gameObject);
        }
       
    }
}
