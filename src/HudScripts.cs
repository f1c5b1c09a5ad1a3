/*
 * The dragon run's score: ten points per second, shown as a whole number. skorAzalt, called by
 * PowerUpScripts when the player takes a pickup, lowers it by 10.
 */
using UnityEngine;
using UnityEngine.UI;

public class HudScripts : MonoBehaviour
{

    public Text scoreText;
    private float playerScore;

    void Update()
    {
        playerScore += Time.deltaTime * 10;
        scoreText.text = "Score: " + (int)playerScore;
    }
    public void skorAzalt()
    {
        playerScore -= 10;
    }

}
