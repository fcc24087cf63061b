using UnityEngine;

public class collideScript3 : MonoBehaviour {
	public AudioSource nailPaintSound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnTriggerEnter(Collider col)
	{
		print ("CollisionDetected");		
 		// Sound plays only when the object touching it is tagged Nbtn3.
 		if(col.gameObject.tag == "Nbtn3") 
        {
            nailPaintSound.Play();
        }
	}
}
