/*
 * Launches the ball on contact, checked every frame. While the ball touches the Kramponum collider
 * and that object's animator base layer is in the SutAnimasyon state, it gets a random forward and
 * upward velocity. Touching the Kafa collider gives the header velocity. Contact that lasts
 * several frames sets a new velocity each frame.
 */
using UnityEngine;

public class TELSAVANTopHareket : MonoBehaviour {

    public GameObject krampon;
    public GameObject kafa;
    private Rigidbody2D topRigidbody;
    private Animator kramponAnimator;
    private Collider2D kramponCollider;
    private Collider2D kafaCollider;
    public int minSpeed = 5;
    public int maxSpeed = 10;
    public int minHeight = 10;
    public int maxHeight = 15;
    public int minSpeedKafa = 8;
    public int maxSpeedKafa = 8;
    public int minHeightKafa = 13;
    public int maxHeightKafa = 13;

    // Use this for initialization
    void Start () {
        // These name lookups replace any objects assigned in the inspector.
        krampon = GameObject.Find("Kramponum");
        kafa = GameObject.Find("Kafa");
        topRigidbody = GetComponent<Rigidbody2D>();
        kramponAnimator = krampon.GetComponent<Animator>();
        kramponCollider = krampon.GetComponent<Collider2D>();
        kafaCollider = kafa.GetComponent<Collider2D>();
        
	}
	
	// Update is called once per frame
	void Update () {
	    if(topRigidbody.IsTouching(kramponCollider))
        {
            if(kramponAnimator.GetCurrentAnimatorStateInfo(0).IsName("SutAnimasyon"))
            {
                // The integer Random.Range excludes its maximum, so the defaults give x from 5 to
                // 9 and y from 10 to 14.
                topRigidbody.velocity = new Vector2(Random.Range(minSpeed, maxSpeed), Random.Range(minHeight, maxHeight));
            }
        }
        if(topRigidbody.IsTouching(kafaCollider))
        {
            // Equal minimum and maximum make Random.Range return the minimum, so by default a
            // header always sets the velocity to (8, 13).
            topRigidbody.velocity = new Vector2(Random.Range(minSpeedKafa, maxSpeedKafa), Random.Range(minHeightKafa, maxHeightKafa));
        }
	}
    

}
