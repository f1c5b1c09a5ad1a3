/*
 * Shows a time-based score, loads melrator_OyunGecildi at 100, and stores the score in PlayerPrefs
 * on disable.
 */
using UnityEngine;
using UnityEngine.UI;

public class skor : MonoBehaviour {

    public Text Skor;
    public float oyuncuSkor;
   
    // Update is called once per frame
    void Update () {

        // Five points per second: from zero, 100 takes about 20 seconds.
        oyuncuSkor = oyuncuSkor + (Time.deltaTime)*5;
        Skor.text = "Skor: " + (int)oyuncuSkor;
        if (oyuncuSkor >= 100)
        {
            Application.LoadLevel("melrator_OyunGecildi");
        }
    }
    void OnDisable()
    {
    
            PlayerPrefs.SetInt("Skor", (int)oyuncuSkor); 
    

    }
}
