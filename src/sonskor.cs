/*
 * Shows the PlayerPrefs Skor integer in sonucskor at start; 0 if never saved.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class sonskor : MonoBehaviour {

   
    public Text sonucskor;
    private int skor;
    // Use this for initialization
    void Start () {

        skor = PlayerPrefs.GetInt("Skor");
        sonucskor.text = "Skor : " + skor;
	}
}
