/*
 * Top-level picker: a button passes b from 1 to 6 and the matching scene loads, with other values
 * doing nothing. Value 5 loads the start scene also reached from BURAKmenuScript, and 6 the one
 * reached from MenuTelsavan.
 */
using UnityEngine;

public class Oyunlar : MonoBehaviour
{
    public void Ilkoyun(int b)
    {
        if (b == 1)
        {
            Application.LoadLevel("TunaBaslangic");
        }
        if (b == 2)
        {
            Application.LoadLevel("Menu");
        }
        if (b == 3)
        {
            Application.LoadLevel("melrator_anamenu");
        }
        if (b == 4)
        {
            Application.LoadLevel("oyun0menu");
        }
        if (b == 5)
        {
            Application.LoadLevel("baslangic scene");
        }
        if (b == 6)
        {
            Application.LoadLevel("baslamaekrani");
        }
    }
}
