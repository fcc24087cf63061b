using UnityEngine;

public class SelectionScene : MonoBehaviour {

    public static SelectionScene Instance;

	// Use this for initialization
	void Start ()
    {
        // The first instance keeps the static slot; later copies do not replace it.
        if (Instance == null)
        {
            Instance = this;
        }

    }
	
	// Update is called once per frame
	void Update ()
    {
       
    }

    public void LoadSpa()
    {
        // The ad is shown before the scene changes to Spa1.
        AdsManager.Instance.Show_Unity_Prority_ChartBoost();

        Application.LoadLevel("Spa1");
    }
}
