using UnityEngine;

public class jellyeffect : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The item wobbles without end. DraggableTool pauses this tween while the item is held and
		// resumes it on release; Spa3 switches it off once a brush has been used.
		iTween.ScaleTo(this.gameObject, iTween.Hash("x", 1.05f, "y", 0.95f, "time", 0.5f, "easetype", iTween.EaseType.linear, "looptype", "pingPong"));
	}
}
