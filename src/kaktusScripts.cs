/*
 * Ends the run by loading TunaGameOver when a Player-tagged collider touches it.
 */
using UnityEngine;

public class kaktusScripts : MonoBehaviour {
    private HudScripts hud;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            hud = GameObject.Find("Main Camera").GetComponent<HudScripts>();
            
            Destroy(this.gameObject);
            // Destroy waits until frame end, so this load still runs.
            Application.LoadLevel("TunaGameOver");
        }
    }
    
}
