/*
 * Turns a button's integer argument into a scene change. Values 1, 5 and 7 load level1, 2 loads
 * "bilgi scene", 4 loads "baslangic scene", 6 and 8 load oyunbirlestirme, and 3 quits. Other
 * values do nothing.
 */
using UnityEngine;

public class BURAKmenuScript : MonoBehaviour
{

    public void Menu(int baslat)
    {
        if (baslat == 1)
        {
            Application.LoadLevel("level1");
        }
        if (baslat == 2)
        {
            Application.LoadLevel("bilgi scene");
        }
        if (baslat == 3)
        {
            Application.Quit();
        }
        if (baslat == 4)
        {
            Application.LoadLevel("baslangic scene");
        }
        if (baslat == 5)
        {
            Application.LoadLevel("level1");
        }
        if (baslat == 6)
        {
            Application.LoadLevel("oyunbirlestirme");
        }
        if (baslat == 7)
        {
            Application.LoadLevel("level1");
        }
        if (baslat == 8)
        {
            Application.LoadLevel("oyunbirlestirme");
        }
    }
}
