/*
 * Counts the car game's score up at ten points per second plus any IncreaseScore amounts, shows
 * the whole-number value, loads galipekrani once it reads 300 or more, and saves it under "Score"
 * for Oyunubitir when disabled.
 */
using UnityEngine;
using UnityEngine.UI;
public class HUD : MonoBehaviour {

    public Text scoreText;
    private float playerScore;
    

    void Start () {
	
	}
	

	void Update () {
        playerScore += Time.deltaTime*10;
        if (playerScore >= 300)
        {
            Application.LoadLevel("galipekrani");
        }
        scoreText.text = "Score: " + (int)playerScore;
	}

    public void IncreaseScore(int amount)
    {
        playerScore += amount;
    }

    void OnDisable()
    {
        PlayerPrefs.SetInt("Score", (int)playerScore);      //oyun skoru sistemi
    }
}
