/*
 * Moves this object along its own local up axis at speed units per second, scaled by frame time so
 * the rate does not depend on frame rate.
 */
using UnityEngine;

public class EnemyCarMove : MonoBehaviour {

    public float speed = 5.0f;
    void Update()
    {   
        transform.Translate(new Vector3(0,1,0) * speed * Time.deltaTime);
    }
}
