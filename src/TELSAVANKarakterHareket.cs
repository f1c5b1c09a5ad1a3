/*
 * Moves the player with the a, d and w keys and sets the Sut animator flag on Space. Horizontal
 * velocity is set directly each frame and drops to zero when neither a nor d is held. A jump is
 * allowed only while the body touches the collider of the object named çimen.
 */
using UnityEngine;
public class TELSAVANKarakterHareket : MonoBehaviour {
    public float Hiz = 0;
    public float Ziplama = 0;

    private Rigidbody2D KarakterRigidbody;
    private Collider2D çimen;

    private Animator KarakterAnimator;

    // Use this for initialization
    void Start () {
        KarakterAnimator = GetComponentInChildren<Animator>();
        çimen = GameObject.Find("çimen").GetComponent<Collider2D>();
        KarakterRigidbody = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update () {

        if (Input.GetKey("a"))
        {
            // Vertical velocity is kept. With Hiz 300 and the 0.02 s fixed step, this gives -6 units per
            // second at any frame rate.
            KarakterRigidbody.velocity = new Vector2(-Hiz * Time.fixedDeltaTime, KarakterRigidbody.velocity.y);
        }
        if (Input.GetKey("d"))
        {
            // If a and d are both held, d wins because its assignment comes last.
            KarakterRigidbody.velocity = new Vector2(Hiz * Time.fixedDeltaTime, KarakterRigidbody.velocity.y);
        }
        // hız sıfırlama
        if (!Input.GetKey("d") && !Input.GetKey("a"))
        {
            KarakterRigidbody.velocity = new Vector2(0, KarakterRigidbody.velocity.y);
        }
        //ziplıyabilirmiyi sormak
        if (Input.GetKeyDown("w") && KarakterRigidbody.IsTouching(çimen))
        {
            // Replaces only the vertical velocity, so horizontal motion from this frame is kept
            // during the jump.
            KarakterRigidbody.velocity = new Vector2(KarakterRigidbody.velocity.x, Ziplama * Time.fixedDeltaTime);
        }

        // Presses while Sut is still true are ignored, so a kick lasts its full 0.3 seconds.
        if (Input.GetKeyDown(KeyCode.Space) && KarakterAnimator.GetBool("Sut") == false)
        {
            KarakterAnimator.SetBool("Sut", true);
            // AnimasyonIptal clears the flag 0.3 seconds later.
            Invoke("AnimasyonIptal", 0.3f);
        }
    }

    void AnimasyonIptal()
    {
        KarakterAnimator.SetBool("Sut", false);
        CancelInvoke("AnimasyonIptal");
    }

}
