/*
 * Adds ten points per second plus pickup amounts from Increasescore and shows the truncated total.
 * OnDisable, which runs when the scene unloads, writes that total under "Son".
 */
using UnityEngine;
using UnityEngine.UI;

public class HUDScript : MonoBehaviour
{

    public Text scoreText;
    private float playerScore;

    void Update()
    {
        playerScore += Time.deltaTime * 10;
        scoreText.text = "Score: " + (int)playerScore;
    }
    public void Increasescore(int amount)
    {
        playerScore += amount;
    }
    public void OnDisable() // skor kayıt edilip üstüne eklenir. devamlı skor olur başlama bitirme arası.
    {
        PlayerPrefs.SetInt("Son", (int)playerScore);
    }

}
