/*
 * Shows the runner's final score from the "Son" key that HUDScript saves when disabled; an unset
 * key reads as 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameOverScript : MonoBehaviour {

    //final score nereden geldiğini gösterir
    public Text finalScoreText;
    private int score;
	
	
	void Start () {
        score = PlayerPrefs.GetInt("Son");
        finalScoreText.text = "Final Score: " + score;
	}
}
