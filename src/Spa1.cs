/*
 * Runs the first spa step as a timed chain. Start calls StartingItmes, and each iTween move names
 * a method of this class as its "oncomplete" callback, so each step begins only when the previous
 * tween ends. The green and yellow tubes are unlocked in turn; each one pours a drop into the
 * bowl, swaps the visible bowl water and slides away, and after the yellow tube the next button
 * slides in. Every object is looked up by name with GameObject.Find, so each named object must
 * exist and be active in the scene or the call throws.
 */
using UnityEngine;

public class Spa1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		StartingItmes();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void StartingItmes()
	{
        Destroy(GameObject.Find("DefaultScreen"));

        GameObject.Find("starpar2").GetComponent<ParticleSystem>().Play();
        // The three moves are staggered by delay: the bowl runs from 0 to 2 s, the left hand from
        // 2 to 4 s and the right hand from 3 to 5 s. The bowl and left hand each trigger
        // PlaySound, and only the right hand's end passes control on to TubeGreenDg.
        iTween.MoveTo(GameObject.Find("Bowl"), iTween.Hash("x", -0.1503066f, "y", -1.369877f, "delay", 0f, "time", 2f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "PlaySound", "oncompletetarget", this.gameObject));

        iTween.MoveTo(GameObject.Find("HandLeft"), iTween.Hash("x", 1.422525f, "y", 0.3081035f, "delay", 2f, "time", 2f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "PlaySound", "oncompletetarget", this.gameObject));
        iTween.MoveTo(GameObject.Find("HandRight"), iTween.Hash("x", -1.65547f, "y", 0.3231341f, "delay", 3f, "time", 2f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "TubeGreenDg", "oncompletetarget", this.gameObject));


 }
   
	
	public void PlaySound()
	{
        // Random.Range with int arguments excludes the upper bound, so this picks one of random1
        // to random14.
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
	}
	
	public void TubeGreenDg()
	{
        // AddComponent adds a fresh copy on every call, so this should run only once per tube.
        GameObject.Find("TubeGreen").AddComponent<DraggableTool>();
        GameObject.Find("TubeGreen").AddComponent<jellyeffect>();
	}
	
	public void TubeGreenAnim()
	{
        // Nothing in this class calls this method. The tube tilts to 90.1 degrees at 150 degrees
        // per second and then fires DropTween; a second rotation, delayed 3 s, turns it back to 0.
        iTween.RotateTo(GameObject.Find("TubeGreen"), iTween.Hash("z", 90.1f, "speed", 150f, "easeType", iTween.EaseType.linear, "oncomplete", "DropTween", "oncompletetarget", this.gameObject));
        iTween.RotateTo(GameObject.Find("TubeGreen"), iTween.Hash("z", 0f, "speed", 150f, "delay", 3f,"easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
	}
	
	public void DropTween()
	{
        GameObject.Find("drop").GetComponent<AudioSource>().Play();
        GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("WaterDrop").GetComponent<Animator>().enabled = true;
		// Invoke finds GreenTubeReset by its name string, so renaming that method silently breaks
		// this 2 s delayed reset.
		Invoke("GreenTubeReset",2);
	}
	
	public void GreenTubeReset()
	{
        GameObject.Find("WaterDrop").GetComponent<Animator>().enabled = false;
        // Alpha 1 shows a sprite and alpha 0 hides it: the green bowl water replaces the plain
        // water, and the drop is hidden again.
        GameObject.Find("BowlWaterGreen").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("BowlWater").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("WaterDrop").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        // Slides the used tube aside and only unlocks the yellow tube once that move completes.
        iTween.MoveTo(GameObject.Find("TubeGreen"), iTween.Hash("x", 2.97f, "y", -1.923933f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "TubeYellowDg", "oncompletetarget", this.gameObject));
        GameObject.Find("TubeGreenCap").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
	}
	
	public void TubeYellowDg()
	{
        GameObject.Find("TubeYellow").AddComponent<DraggableTool>();
        GameObject.Find("TubeYellow").AddComponent<jellyeffect>();
	}
	
	public void TubeYellowDgAnim()
	{
        iTween.RotateTo(GameObject.Find("TubeYellow"), iTween.Hash("z", 90.1f, "speed", 150f, "easeType", iTween.EaseType.linear, "oncomplete", "DropTweenYellow", "oncompletetarget", this.gameObject));
        iTween.RotateTo(GameObject.Find("TubeYellow"), iTween.Hash("z", 0f, "speed", 150f, "delay", 3f, "easeType", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
	}
	
	public void DropTweenYellow()
	{
        GameObject.Find("drop").GetComponent<AudioSource>().Play();
        GameObject.Find("WaterDropYellow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("WaterDropYellow").GetComponent<Animator>().enabled = true;
		Invoke("TubeYellowDgReset",2);
	}
	
	public void TubeYellowDgReset()
	{
        GameObject.Find("WaterDropYellow").GetComponent<Animator>().enabled = false;
        // Yellow water replaces the green layer, so the bowl shows only the latest color.
        GameObject.Find("BowlWaterYellow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("BowlWaterGreen").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("WaterDropYellow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        iTween.MoveTo(GameObject.Find("TubeYellow"), iTween.Hash("x", 4.18f, "y", -1.833749f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "NextButton", "oncompletetarget", this.gameObject));
        GameObject.Find("TubeYellowCap").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
    }
	
	public void NextButton()
	{
        iTween.MoveTo(GameObject.Find("NextButton"), iTween.Hash("x", -0.26f, "y", 1.55f, "delay", 0f, "time", 1f, "easetype", iTween.EaseType.easeInBack, "oncomplete", "", "oncompletetarget", this.gameObject));
	}
	
	public void NextScene()
	{
        AdsManager.Instance.Hide_Admob_Banner();
 	    Application.LoadLevel("Spa2");
 	}
}
