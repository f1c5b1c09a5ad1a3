/*
 * Counts down from ten seconds and shows the remaining time truncated to whole seconds in
 * aktarimText every frame, so 9.7 shows as 9.
 */
using UnityEngine;
using UnityEngine.UI;

public class TELSAVANGeriAktarılmaScript : MonoBehaviour {

    public Text aktarimText;
    private float zamanMax = 10f;


    void Update()
    {

        zamanMax -= Time.deltaTime;
        aktarimText.text = "" + (int)zamanMax;
        if ((int)zamanMax == 0)
        {
        }

    }
}
