/*
 * When a Player-tagged collider enters, calls skorAzalt on Main Camera's HudScripts and destroys
 * this object.
 */
using UnityEngine;

public class PowerUpScripts : MonoBehaviour {

    private HudScripts hud;
    
    void OnTriggerEnter2D(Collider2D other)
    {
        
        if(other.tag == "Player")
        {
            hud = GameObject.Find("Main Camera").GetComponent<HudScripts>();
            hud.skorAzalt();
            Destroy(this.gameObject);
        }
    }
}
