/*
 * Public parameterless handlers that each either quit the application or load one fixed scene by
 * name through Application.LoadLevel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuScript : MonoBehaviour {

	
	public void Cikis()
	{
		Application.Quit();
	}
    public void Oyun()
    {
        Application.LoadLevel("TunaDragonRun");
    }
    public void GeriDon()
    {
        Application.LoadLevel("TunaBaslangic");
    }
    public void nasilOynanir()
    {
        Application.LoadLevel("TunaNasılOynanır");
    }
    public void anaMenu()
    {
        Application.LoadLevel("oyunbirlestirme");
    }
}
