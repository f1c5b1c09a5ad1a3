using UnityEngine;
using UnityEngine.SceneManagement;

public class damla : MonoBehaviour {

    public float speed = 10.0f;
    // Update is called once per frame
    void Update () {
        // Moves along local up at speed units per second; a negative speed makes drops fall.
        transform.Translate(new Vector3(0, 1, 0) * speed * Time.deltaTime);
	}
}
