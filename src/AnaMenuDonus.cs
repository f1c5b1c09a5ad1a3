/*
 * Loads oyunbirlestirme only when passed 1; any other value does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AnaMenuDonus : MonoBehaviour {
    public void SonrakiOyun(int d)
    {
        if (d == 1)
            Application.LoadLevel("oyunbirlestirme");

    }
}
