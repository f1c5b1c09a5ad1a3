/*
 * Feeds input to PlatformerCharacter2D. A jump press is latched in Update and passed on at the
 * next FixedUpdate. The horizontal value is always 1 and crouch is always false, so the character
 * keeps moving right.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

namespace UnityStandardAssets._2D
{
    [RequireComponent(typeof (PlatformerCharacter2D))]
    public class Platformer2DUserControl : MonoBehaviour
    {
        private PlatformerCharacter2D m_Character;
        private bool m_Jump;


        private void Awake()
        {
            m_Character = GetComponent<PlatformerCharacter2D>();
        }


        private void Update()
        {
            // Once latched, the flag is not overwritten, so a later frame without a press cannot
            // clear it before FixedUpdate uses it.
            if (!m_Jump)
            {
                // Read the jump input in Update so button presses aren't missed.
                m_Jump = CrossPlatformInputManager.GetButtonDown("Jump");
            }
        }


        private void FixedUpdate()
        {
            // Pass all parameters to the character control script.
            m_Character.Move(1, false, m_Jump);
            // Cleared after use so one press causes exactly one jump.
            m_Jump = false;
        }
    }
}
