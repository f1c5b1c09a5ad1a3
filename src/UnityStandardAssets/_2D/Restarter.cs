/*
 * Reloads the scene at index 0 among the loaded scenes when the player enters this trigger. That
 * index is not the build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace UnityStandardAssets._2D
{
    public class Restarter : MonoBehaviour
    {
        private void OnTriggerEnter2D(Collider2D other)
        {
            if (other.tag == "Player")
            {
                // Reload the level
                SceneManager.LoadScene(SceneManager.GetSceneAt(0).path);
            }
        }
    }
}
