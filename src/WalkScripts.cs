/*
 * Moves the object left every frame and lets Space push it upward, with grounded state and the
 * yuru animator flag driven by yer-tagged triggers.
 */
using UnityEngine;

public class WalkScripts : MonoBehaviour {

    /// <summary>
    /// Set only by the trigger callbacks: false while touching yer, true after leaving it.
    /// </summary>
    public bool isJumping;
    private Rigidbody2D rb2d;
    private Animator anim;

    public float JumpPower = 100;
    void Start ()
    {
        rb2d = this.gameObject.GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();

    }
	
	// Update is called once per frame
	void Update ()
    {

        // A jump is refused until a yer trigger contact clears isJumping again.
        if (Input.GetKeyDown(KeyCode.Space) && !isJumping)
        {
            rb2d.AddForce(Vector2.up * JumpPower);
            anim.SetBool("yuru", false);
        }

        
       
        // Not scaled by deltaTime, so distance per second grows with frame rate.
        transform.Translate(Vector2.left * 0.18f   );
       
	}


    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "yer")
        {
            anim.SetBool("yuru", true);
            isJumping = false;
        }
    }
    void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "yer")
        {
            anim.SetBool("yuru", false);
            isJumping = true;
        }
    }
}
