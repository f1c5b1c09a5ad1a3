/*
 * Runs the football match from this object: it shows both scores, and the first a, d, w or Space
 * press makes this body and the Player body dynamic. When this object enters a trigger named
 * SagKaleDirek, benimGol goes up; SolKaleDirek raises rakipGol. After a goal, GolOldu blocks
 * further counting until Resetle runs two seconds later. Resetle freezes both bodies again and
 * returns them to the positions recorded in Start. Reaching three goals loads the win or loss
 * scene, and OnDisable saves both scores for BURAKscoreText.
 */
using UnityEngine;
using UnityEngine.UI;
public class TELSAVANGolScript : MonoBehaviour
{
    public Text scoreboard;
    public int rakipGol;
    public int benimGol = 0;
    private Rigidbody2D topRigidbody;
    /// <summary>
    /// True from a goal until Resetle runs, so a ball still touching the goal trigger scores only
    /// once.
    /// </summary>
    bool GolOldu;
    public Vector3 oyuncuBaslangicPozisyon;
    public Vector3 topBaslangicPozisyon;
    public AudioSource SesKaynak;
    public AudioClip GolSesi;


    void Start()
    {
        oyuncuBaslangicPozisyon = GameObject.FindWithTag("Player").transform.position;
        topBaslangicPozisyon = transform.position;
        GolOldu = false;
    }

    void Update()
    {
        // Both scores are joined with a run of spaces into one text, e.g. 2 and 1 show as "2
        // 1".
        scoreboard.text = "" + benimGol + "           " + rakipGol;
        if (Input.GetKeyDown("a") || Input.GetKeyDown("d") || Input.GetKeyDown("w") || Input.GetKeyDown(KeyCode.Space))
        {
            // Play stays frozen after each reset until one of these keys is pressed again.
            GetComponent<Rigidbody2D>().isKinematic = false;
            GameObject.FindWithTag("Player").GetComponent<Rigidbody2D>().isKinematic = false;
        }
    }

    void OnTriggerEnter2D(Collider2D TrigEnter)
    {
        //sağ kaleye gol atılırsa
        if (TrigEnter.gameObject.name == "SagKaleDirek" && GolOldu == false)
        {
            benimGol += 1;
            GolOldu = true;
            // Resetle runs two seconds later, but the three-goal check below runs at once, so a
            // winning goal loads the next scene immediately.
            Invoke("Resetle", 2f);
            if (benimGol == 3)
            {
                Application.LoadLevel("kazandı scene");
            }
            SesKaynak.PlayOneShot(GolSesi, 3f);
        }
        else if (TrigEnter.gameObject.name == "SolKaleDirek" && GolOldu == false)
        {
            rakipGol += 1;
            GolOldu = true;
            Invoke("Resetle", 2f);
            if (rakipGol == 3)
            {
                Application.LoadLevel("oyun bitti scene");
            }
            SesKaynak.PlayOneShot(GolSesi, 3f);
        }
    }

    void Resetle()
    {
        GetComponent<Rigidbody2D>().isKinematic = true;
        GameObject.FindWithTag("Player").GetComponent<Rigidbody2D>().isKinematic = true;
        GameObject.FindWithTag("Player").transform.position = oyuncuBaslangicPozisyon;
        transform.position = topBaslangicPozisyon;
        GolOldu = false;
        // Drops any other pending Resetle call, so an earlier scheduled reset cannot fire again
        // later.
        CancelInvoke("Resetle");
    }

    void OnDisable()
    {
        // Runs when the scene unloads after the third goal, so the result screen reads the final
        // score.
        PlayerPrefs.SetInt("benimscore", benimGol);
        PlayerPrefs.SetInt("rakipscore", rakipGol);
    }
}
