using UnityEngine;

public class SelectionScene2 : MonoBehaviour 
{

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void LoadSpa()
	{
             // The same ad call comes before loading, just as in SelectionScene.
             AdsManager.Instance.Show_Unity_Prority_ChartBoost();

        Application.LoadLevel("Spa1");
    }

	
	public void LoadNailArt()
	{
        AdsManager.Instance.Show_Unity_Prority_ChartBoost();
        // Only the nail art path turns the banner on.
        AdsManager.Instance.Show_AdmobBanner();
      
        Application.LoadLevel("NailMakeOver");
     }
}
