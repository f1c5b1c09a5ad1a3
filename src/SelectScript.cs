/*
 * Each public method backs one UI button. The first four each load one named scene. Finish quits
 * the application, which has no effect inside the editor.
 */
using UnityEngine;

public class SelectScript : MonoBehaviour {

    //sahneleri butonlarla seçmek için gerekli kod
    public void anamenu()
    {
        Application.LoadLevel("oyunbirlestirme");
    }

    public void oynayis()
    {
        Application.LoadLevel("Oyun3NasılOynanır");
    }

    public void oyna()
    {
        Application.LoadLevel("oyun1");
    }

    public void geri()
    {
        Application.LoadLevel("oyun0menu");
    }

    public void Finish()
    {
        Application.Quit();
    }
}
