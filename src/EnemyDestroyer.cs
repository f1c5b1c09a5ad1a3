/*
 * Destroys any object tagged "Enemy Car" that enters this object's 2D trigger.
 */
using UnityEngine;

public class EnemyDestroyer : MonoBehaviour {

    void OnTriggerEnter2D (Collider2D Trig)
    {
        if (Trig.gameObject.tag == "Enemy Car")
        {
            Destroy(Trig.gameObject);
        }
         
    }
}
