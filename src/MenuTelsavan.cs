/*
 * Turns a UI button's integer argument into a scene change or an exit.
 */
using UnityEngine;

public class MenuTelsavan : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}


    /// <summary>
    /// Each value is checked separately, and any value not listed leaves the scene unchanged.
    /// Values 1, 5 and 7 load arabalevel, 2 loads bilgiekrani, 4 loads baslamaekrani, and 9 and 10
    /// load oyunbirlestirme. Values 3, 6 and 8 quit, which has no effect inside the editor.
    /// </summary>
    public void Menu(int baslat)// oyun menüsü
    {
        if (baslat == 1) // Menü arabalar
        {
           Application.LoadLevel("arabalevel");
        }
        if (baslat == 2) // Nasıl oynanır arabalar ekranı
        {
            Application.LoadLevel("bilgiekrani");
        }
        if (baslat == 4) 
        {
            Application.LoadLevel("baslamaekrani");
        }
        if (baslat == 5) // can alma ekranı(ölüm ekranı)
        {
            Application.LoadLevel("arabalevel");
        }
        if (baslat == 6) // arabalar için çıkış kodu
        {
            Application.Quit();
        }

        if (baslat == 3) // from the end
        {
            Application.Quit();
        } 
        if (baslat == 8) // after death screen
        {
            Application.Quit();
        }
        if (baslat == 7) // after kazanma ekranı
        {
            Application.LoadLevel("arabalevel");
        }
        if (baslat==9)
        {
            Application.LoadLevel("oyunbirlestirme");
        }
        if (baslat == 10)
        {
            Application.LoadLevel("oyunbirlestirme");
        }
    }

}
