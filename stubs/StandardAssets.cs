/*
 * Stand-ins for the two Unity Standard Assets classes that Platformer2DUserControl calls, written
 * from that caller: the cross-platform input reads the engine's input, and the character moves its
 * Rigidbody2D.
 */
using UnityEngine;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        public static bool GetButtonDown(string name) => Input.GetButtonDown(name);
    }
}

namespace UnityStandardAssets._2D
{
    public class PlatformerCharacter2D : MonoBehaviour
    {
        public float maxSpeed = 10f;
        public float jumpForce = 400f;

        /// <summary>Sets the horizontal velocity to move times maxSpeed; a jump adds an upward force.</summary>
        public void Move(float move, bool crouch, bool jump)
        {
            var body = GetComponent<Rigidbody2D>();
            body.velocity = new Vector2(move * maxSpeed, body.velocity.y);
            if (jump)
                body.AddForce(new Vector2(0, jumpForce));
        }
    }
}
