/*
 * Button handlers that load fixed melrator scenes or quit; the int parameters of anasahne and
 * bilgi are ignored.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class basla : MonoBehaviour {

    public void git()
    {
        Application.LoadLevel("melrator_oyunici");
        
    }
    public void anasahne(int b)
    {
        Application.LoadLevel("melrator_anamenu");
    }
    public void bilgi(int b)
    {
        Application.LoadLevel("melrator_oyunbilgi");
    }
    public void Cıkıs()
    {
        Application.Quit();
    }
}
