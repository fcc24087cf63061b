/*
 * Sets up the second spa step. Start stores the first instance in the static Instance field and
 * slides the hand in, and the end of that tween unlocks Item2. Each other unlock method reveals
 * one numbered item by raising its alpha to 1 (for the Item2 series, its front sprite as well) and
 * then attaches DraggableTool and jellyeffect. None of them is called from this class, so their
 * order is set by callers outside it. NextButton slides the button into view and NextScene loads
 * Spa3.
 */
using UnityEngine;

public class Spa2 : MonoBehaviour {


    public static Spa2 Instance;


	// Use this for initialization
	void Start () {

        // Only the first Spa2 to start claims Instance. Unity's null check also reports a
        // destroyed object as null, so a Spa2 in a reloaded scene takes over from the old one.
        if (Instance == null)
        {
            Instance = this;
        }


        StartingItmes();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void StartingItmes()
	{
        // TuserDg makes Item2 draggable only after this one-second move ends.
        iTween.MoveTo(GameObject.Find("Hand"), iTween.Hash("x", 1.804305f, "y", -0.171872f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "TuserDg", "oncompletetarget", this.gameObject));
        GameObject.Find("random2").GetComponent<AudioSource>().Play();
        GameObject.Find("starpar2").GetComponent<ParticleSystem>().Play();
	}
	
	public void TuserDg()
	{
        // AddComponent adds another copy on each call, so each unlock method must run only once
        // per item.
        GameObject.Find("Item2").AddComponent<DraggableTool>();
        GameObject.Find("Item2").AddComponent<jellyeffect>();
    }
	
	public void Tuser2Dg()
	{
        // Setting alpha to 1 makes the item and its front layer visible before it becomes
        // draggable.
        GameObject.Find("Item2_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item2_2front").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item2_2").AddComponent<DraggableTool>();
        GameObject.Find("Item2_2").AddComponent<jellyeffect>();

    }
	
	public void Tuser3Dg()
	{
        GameObject.Find("Item2_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item2_3front").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item2_3").AddComponent<DraggableTool>();
        GameObject.Find("Item2_3").AddComponent<jellyeffect>();

    }
	
	public void Tuser4Dg()
	{
        GameObject.Find("Item2_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item2_4front").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item2_4").AddComponent<DraggableTool>();
        GameObject.Find("Item2_4").AddComponent<jellyeffect>();

    }
	
	public void Tuser5Dg()
	{
        GameObject.Find("Item2_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item2_5front").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item2_5").AddComponent<DraggableTool>();
        GameObject.Find("Item2_5").AddComponent<jellyeffect>();

    }
	
	public void PimpleStickDg()
	{
        GameObject.Find("Item1").AddComponent<DraggableTool>();
         GameObject.Find("Item1").AddComponent<jellyeffect>();


    }
	
	public void PimpleStick2Dg()
	{
        GameObject.Find("Item1_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        // The Item1 series reveals only the item itself, with no front layer.
        GameObject.Find("Item1_2").AddComponent<DraggableTool>();
         GameObject.Find("Item1_2").AddComponent<jellyeffect>();


    }
	
	public void PimpleStick3Dg()
	{
        GameObject.Find("Item1_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item1_3").AddComponent<DraggableTool>();
        GameObject.Find("Item1_3").AddComponent<jellyeffect>();


    }
	
	public void PimpleStick4Dg()
	{
        GameObject.Find("Item1_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item1_4").AddComponent<DraggableTool>();
        GameObject.Find("Item1_4").AddComponent<jellyeffect>();


    }
	
	public void PimpleStick5Dg()
	{
        GameObject.Find("Item1_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Item1_5").AddComponent<DraggableTool>();
        GameObject.Find("Item1_5").AddComponent<jellyeffect>();

    }
	
	public void NextButton()
	{
        iTween.MoveTo(GameObject.Find("NextButton"), iTween.Hash("x", -1.2f, "y", -2.14f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "", "oncompletetarget", this.gameObject));   
	}
	
	public void NextScene()
	{
 		Application.LoadLevel("Spa3");
    }
}
