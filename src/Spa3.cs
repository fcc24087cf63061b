/*
 * Runs the third spa step as four color rounds over Item1 to Item4. Start stores the first
 * instance, slides the hand in, and the end of that tween enables Item1's tk2dButton. Each round
 * then turns the button off, shows the matching Bitem and makes it draggable, and finally slides
 * in a shower that also becomes draggable. Apart from the first button, every step is a public
 * method this class never calls itself, so the round order rests on outside callers. NextScene
 * loads Selection2.
 */
using UnityEngine;

public class Spa3 : MonoBehaviour {

    public static Spa3 Instance;

	// Use this for initialization
	void Start () {

        // Keeps the first Spa3 that starts. A destroyed one compares equal to null in Unity, so
        // the Spa3 in a reloaded scene replaces it.
        if (Instance == null)
        {
            Instance = this;
        }


        HandIn();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void HandIn()
	{
        // GreenBrush runs only when this one-second move completes, so Item1's button is enabled
        // only after the hand arrives.
        iTween.MoveTo(GameObject.Find("Hand"), iTween.Hash("x", 1.2f, "y", -0.171872f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "GreenBrush", "oncompletetarget", this.gameObject));
        GameObject.Find("starpar2").GetComponent<ParticleSystem>().Play();
    }

	
	public void GreenBrush()
	{
        GameObject.Find("Item1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Item1").AddComponent<jellyeffect>();

	}
	
	public void GreenBrushDg()
	{
        // Turning the button off first stops Item1 from being pressed again, which would add
        // another DraggableTool to Bitem1.
        GameObject.Find("Item1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("Bitem1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Bitem1").AddComponent<DraggableTool>();
        GameObject.Find("Bitem1").AddComponent<jellyeffect>();
    }
	
	public void Shower1()
	{
        // Item1 must already carry an iTween component here, or GetComponent returns null and this
        // line throws. Disabling the component halts its updates before the shower enters.
        GameObject.Find("Item1").GetComponent<iTween>().enabled = false;
        // All four showers slide to the same point, x 3.2 and y about -0.064, so each round's
        // shower takes the same place.
        iTween.MoveTo(GameObject.Find("Shower"), iTween.Hash("x", 3.2f, "y", -0.06373572f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "ShowerDg", "oncompletetarget", this.gameObject));
		
	}
	
	public void ShowerDg()
	{
        GameObject.Find("Shower").AddComponent<DraggableTool>();
         GameObject.Find("Shower").AddComponent<jellyeffect>();

    }
	
	public void PinkBrush()
	{
	    // From here on, the pink, blue and yellow rounds repeat the green round with Item2 to
	    // Item4, Bitem2 to Bitem4 and Shower2 to Shower4.
	    GameObject.Find("Item2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Item2").AddComponent<jellyeffect>();
        GameObject.Find("Item2").GetComponent<tk2dButton>().enabled = true;

    }
	
	public void PinkMask()
	{
        GameObject.Find("Item2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Bitem2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Bitem2").AddComponent<DraggableTool>();
        GameObject.Find("Bitem2").AddComponent<jellyeffect>();
    }

    public void Shower2()
	{
        GameObject.Find("Item2").GetComponent<iTween>().enabled = false;
        iTween.MoveTo(GameObject.Find("Shower2"), iTween.Hash("x", 3.2f, "y", -0.06373572f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "Shower2Dg", "oncompletetarget", this.gameObject));
	}
	
	public void Shower2Dg()
	{
        GameObject.Find("Shower2").AddComponent<DraggableTool>();
         GameObject.Find("Shower2").AddComponent<jellyeffect>();


    }
	
	public void BlueBrush()
	{
		GameObject.Find("Item3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Item3").AddComponent<jellyeffect>();
        GameObject.Find("Item3").GetComponent<tk2dButton>().enabled = true;

    }
	
	public void BlueMask()
	{
        GameObject.Find("Item3").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("Bitem3").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
        GameObject.Find("Bitem3").AddComponent<DraggableTool>();
        GameObject.Find("Bitem3").AddComponent<jellyeffect>();
    }
	
	public void Shower3()
	{
        GameObject.Find("Item3").GetComponent<iTween>().enabled = false;
        iTween.MoveTo(GameObject.Find("Shower3"), iTween.Hash("x", 3.2f, "y", -0.06373572f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "Shower3Dg", "oncompletetarget", this.gameObject));
		
	}
	
	public void Shower3Dg()
	{
        GameObject.Find("Shower3").AddComponent<DraggableTool>();
        GameObject.Find("Shower3").AddComponent<jellyeffect>();

    }
	
	public void YellowBrush()
	{
		GameObject.Find("Item4").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Item4").AddComponent<jellyeffect>();
        GameObject.Find("Item4").GetComponent<tk2dButton>().enabled = true;
    }
	
	public void YellowMask()
	{
        GameObject.Find("Item4").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("Bitem4").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
        GameObject.Find("Bitem4").AddComponent<DraggableTool>();
        GameObject.Find("Bitem4").AddComponent<jellyeffect>();
    }
	
	public void Shower4()
	{
        GameObject.Find("Item4").GetComponent<iTween>().enabled = false;
        iTween.MoveTo(GameObject.Find("Shower4"), iTween.Hash("x", 3.2f, "y", -0.06373572f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "Shower4Dg", "oncompletetarget", this.gameObject));
		
	}
	
	public void Shower4Dg()
	{
        GameObject.Find("Shower4").AddComponent<DraggableTool>();
         GameObject.Find("Shower4").AddComponent<jellyeffect>();
    }
	
	public void NextButton()
	{
        iTween.MoveTo(GameObject.Find("NextButton"), iTween.Hash("x", -1.57f, "y", -2.1f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "", "oncompletetarget", this.gameObject));
	}
	
	public void NextScene()
	{
 		Application.LoadLevel("Selection2");
    }
}
