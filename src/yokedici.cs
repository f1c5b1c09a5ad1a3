/*
 * Loads melrator_oyunbitti when a damla-tagged collider enters this trigger, after destroying this
 * object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class yokedici : MonoBehaviour {
	
	private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "damla")
        {
            Destroy(gameObject);
            Application.LoadLevel("melrator_oyunbitti");
            return;
        }
       }

}
