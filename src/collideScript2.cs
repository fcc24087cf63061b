using UnityEngine;

public class collideScript2 : MonoBehaviour {
	public AudioSource BrushSoundSound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnTriggerEnter(Collider col)
	{
		print ("CollisionDetected");
        // The tag is compared exactly; only objects tagged Nbtn2 play the brush sound.
        if (col.gameObject.tag == "Nbtn2")
        {
            BrushSoundSound.Play();
        }
	}
}
