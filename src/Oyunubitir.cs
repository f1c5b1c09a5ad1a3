/*
 * Shows the car game's score from the "Score" key that HUD saves when disabled; an unset key reads
 * as 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Oyunubitir : MonoBehaviour {

    public Text finalScoreText;
    private int score;

	void Start () {
        score = PlayerPrefs.GetInt("Score");
        finalScoreText.text = "Score: " + score;

    }
}
