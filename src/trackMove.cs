/*
 * Scrolls the material's texture vertically by speed times total elapsed time, so the track
 * appears to move; a speed of 0 leaves it still.
 */
using UnityEngine;

public class trackMove : MonoBehaviour {

    public float speed=0f;
    private Vector2 offset;

	void Update () {
        offset = new Vector2(0, Time.time * speed);  //hız ayarı yapan kod
        GetComponent<Renderer>().material.mainTextureOffset = offset;
	}
}
