/*
 * Loads oyun2 when the player enters this trigger. Any other object is destroyed, and if it has a
 * parent, the parent is destroyed instead, which removes the whole group.
 */
using UnityEngine;

public class DestroyerScript : MonoBehaviour {

    //engele çarpınca oyunu bitirme kodu
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            Application.LoadLevel("oyun2");
        }
        else if (other.gameObject.transform.parent)
        {
            Destroy(other.gameObject.transform.parent.gameObject);
        }
        else
        {
            Destroy(other.gameObject);
        }
    }
}
