using UnityEngine;

public class Splash : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// The splash stays for three seconds before the main menu loads.
		Invoke("LoadLevel",3f);
	}
	
	void LoadLevel()
	{
 		Application.LoadLevel("MainMenu");
    }
}
