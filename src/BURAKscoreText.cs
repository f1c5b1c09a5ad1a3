/*
 * Shows the last match result when this scene starts. It reads the benimscore and rakipscore keys
 * that TELSAVANGolScript saves when disabled; unset keys read as 0.
 */
using UnityEngine;
using UnityEngine.UI;
public class BURAKscoreText : MonoBehaviour {

    public Text sonText;
    private int benimscore = 0;
    private int rakipscore = 0;
    void Start () {
        benimscore = PlayerPrefs.GetInt("benimscore");
        rakipscore = PlayerPrefs.GetInt("rakipscore");
        sonText.text = "Maç Sonucu: " + benimscore + "-" + rakipscore;
    }
	

}
