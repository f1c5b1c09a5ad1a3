/*
 * Moves the object horizontally from the Horizontal axis within ±5.9, destroying damla-tagged
 * objects it collides with and playing sesdosyasi.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class kovakontrol : MonoBehaviour {

    skor s;
    public GameObject kova;
    public float kovahiz;

    public AudioSource seskaydi;
    public AudioClip sesdosyasi;

    /// <summary>
    /// Working copy of the position; only x changes, so y and z keep their Start values.
    /// </summary>
    private Vector3 position;
    float enfazla = 5.9f;
    // Use this for initialization
    void Start () {
        // Overwrites any inspector-assigned seskaydi with this object's own AudioSource.
        seskaydi = GetComponent<AudioSource>();
        position = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
        // Axis 1 with kovahiz 4 over 0.25 s moves x by 1 unit.
        position.x = position.x + Input.GetAxis("Horizontal") * kovahiz * Time.deltaTime;
        // Clamping keeps x between -5.9 and 5.9.
        position.x = Mathf.Clamp(position.x, -enfazla, enfazla);
        transform.position = position;
        
	}
    private void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "damla")
        {
            
            Destroy(col.gameObject);
            seskaydi.PlayOneShot(sesdosyasi, 1.0f);
        }
    }
}
