/*
 * Runs a 60-second match clock and shows whole seconds. It loads "oyun bitti scene" once under one
 * second remains, since 0.9 truncates to 0.
 */
using UnityEngine;
using UnityEngine.UI;
public class BURAKzamanScript : MonoBehaviour {

    public Text zamanText;
    private float zamanMax = 60;
    
	
	
	void Update () {

        zamanMax -= Time.deltaTime;
        zamanText.text = "" + (int)zamanMax;
        if ((int)zamanMax == 0)
        {
            Application.LoadLevel("oyun bitti scene");
        }
	}
}
