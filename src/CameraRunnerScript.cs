/*
 * Follows the player horizontally each frame, staying six units ahead on x at a fixed y of 0 and z
 * of -10.
 */
using UnityEngine;

public class CameraRunnerScript : MonoBehaviour {

    //karakteri takip eden kamera kodu
    public Transform player;
	
	void Update () {
        transform.position = new Vector3(player.position.x + 6, 0, -10); //  kameranın hareket etmesi için. x,0,-10
	}
}
