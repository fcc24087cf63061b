/*
 * Drives a nail-art dressing screen in which objects are shown or hidden by setting tk2d sprite
 * alpha to 0 or 1, by scaling them to 0 or 1 with zero-time iTween tweens, and by enabling or
 * disabling tk2d buttons. NailArt1 stores the chosen nail in nailCount and opens the nail-art
 * screen with every decoration cleared. ToppingGridActive switches between the topping, paint and
 * diamond tabs, and ActiveToppingTool, ResetNailsDscreen, ApplyDecor and ApplyDecor2 each show one
 * tool, paint or decoration at a time, with the decor methods picking their sprite family from
 * nailCount. LoadGrid returns to the default screen and enables EndScene, and Next carries
 * DefaultScreen into LastScene. Most scene objects are looked up by exact name with
 * GameObject.Find on every call, so renaming one in the scene breaks the matching lookup.
 */
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Holds no per-frame logic; every change happens inside the public handlers below, which rely on
/// the named objects and the Inspector-assigned grids and arrays.
/// </summary>
public class NailMakeOver : MonoBehaviour {
	/// <summary>
	/// Set in Start only while still null, so the first NailMakeOver to start keeps it and later
	/// instances leave it unchanged; it is null until that Start has run.
	/// </summary>
	public static NailMakeOver Instance;
	/// <summary>
	/// Background cycle counter for OnRightBtnPressed, held between 0 and 5 between calls because
	/// it wraps to 0 on reaching 6.
	/// </summary>
	private int _Steps;
	/// <summary>
	/// Panels for the three tabs; ToppingGridActive turns exactly one of them on for indices 1 to
	/// 3, and NailArt1 turns the diamond panel off.
	/// </summary>
	public GameObject toppingGrid;
	public GameObject nailPaintGrid;
	public GameObject diomantiesGrid;
	/// <summary>
	/// Zero-based, while ActiveToppingTool receives a one-based number and subtracts 1 before
	/// indexing.
	/// </summary>
	public GameObject[] toppingTool;
	/// <summary>
	/// Zero-based like toppingTool; ResetNailsDscreen converts its one-based argument the same way.
	/// </summary>
	public GameObject[] nailPaintCol;
	/// <summary>
	/// Written by NailArt1 with its raw argument and read by ApplyDecor and ApplyDecor2, which do
	/// nothing unless it is 1 to 5; left at its default of 0, unless set in the Inspector, the
	/// decor methods change nothing until NailArt1 runs.
	/// </summary>
	public int nailCount;
	// Use this for initialization
	void Start () {
		// Only the first instance to start claims the static slot, and no existing value is
		// overwritten.
		if (Instance == null) {
			Instance=this;
		}
	}

	/// <summary>
	/// Reacts only when num is 1; any other value leaves _Steps and every background unchanged.
	/// Each press fades in the next background and hides the one before, cycling Bg, Bg1, Bg2, Bg3,
	/// Bg4, Bg5 and back to Bg.
	/// </summary>
	private void OnRightBtnPressed(int num){
		if (num == 1) {
			// Incremented before the checks so the new value names the step being shown: from 0 a
			// press gives 1, which shows Bg1 and hides Bg.
			_Steps++;
					if(_Steps==1){
					// Alpha 1 shows a sprite and alpha 0 hides it while the object stays active;
					// each step touches only the outgoing and incoming backgrounds.
					GameObject.Find ("Bg1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
					GameObject.Find ("Bg").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
					}
					if(_Steps==2){
						GameObject.Find ("Bg2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
						GameObject.Find ("Bg1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
					}
					if(_Steps==3){
						GameObject.Find ("Bg3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
						GameObject.Find ("Bg2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
					}

				if(_Steps==4){
					GameObject.Find ("Bg4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
					GameObject.Find ("Bg3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
				}
				if(_Steps==5){
					GameObject.Find ("Bg5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
					GameObject.Find ("Bg4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
				}
				if(_Steps==6){
					// At 5 a press gives 6, which shows Bg and hides Bg5, closing the cycle before
					// the counter is cleared below.
					GameObject.Find ("Bg").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
					GameObject.Find ("Bg5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
				}



				// At 6 the counter also returns to 0, so the next press becomes step 1 and moves Bg
				// to Bg1 again.
				if(_Steps==6){
					_Steps=0;
				}

		}

	}

	//*************************************************************************************NAILART1******************************//
	public void NailArt1(int index){
		// Stored before any branch is tested, so an index outside 1 to 5 is still recorded
		// although nothing else on screen changes.
		nailCount=index;

		// Branches 1 to 5 run the same reset of the nail-art screen; they differ only in the log
		// text, the ToppingTools tween time and whether toppingTool is also indexed by index.
		if (index == 1) {
						print ("Nail1 Selected");
			
			// Hides DesignSample1 to 5, SimpleNail1 to 6, Dimnd1 to 4 and Dimnd1_1 to 5; the Dimnd
			// counts match the ranges ApplyDecor and ApplyDecor2 cycle through, so no diamond from
			// an earlier nail stays visible.
			for (int i=1; i<=5; i++) {
				GameObject.Find ("DesignSample" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=6; i++) {
				GameObject.Find ("SimpleNail" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=4; i++) {
				GameObject.Find ("Dimnd" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=5; i++) {
				GameObject.Find ("Dimnd1_" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			// Deactivates every topping tool so none chosen for the previous nail carries over.
			for (int i=0; i<toppingTool.Length; i++) {
				toppingTool[i].SetActive(false);
			}
			// For indices 1 to 4 this also indexes toppingTool by index, so the array must hold at
			// least index + 1 entries or the call throws before the screens switch.
			toppingTool[index].SetActive(false);

			// Shows the plain nail that stays under the hidden designs and paints.
			GameObject.Find ("DefaultNail").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

			// EndScene is disabled and made invisible while a nail is being decorated; LoadGrid
			// turns it back on.
			GameObject.Find ("EndScene").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("EndScene").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			// With time 0 each ScaleTo snaps at once: DefaultScreen to scale 0 hides it and
			// NailArtScreen to scale 1 shows it.
			iTween.ScaleTo(GameObject.Find("DefaultScreen"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("NailArtScreen"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			// In this branch ToppingTools grows to full size over one second, while the other four
			// branches snap it with time 0.
			iTween.ScaleTo(GameObject.Find("ToppingTools"),iTween.Hash("x",1f,"y",1f,"time",1.0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			// Only the diamond panel is switched off here; the topping and paint panels keep
			// whatever active state they already had.
			diomantiesGrid.SetActive(false);
			// Sets each of the three tab buttons' BoxColliders to a unit cube centred on the
			// button, whatever size and offset they had before.
			GameObject.Find ("ToppingBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("ToppingBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
			
			GameObject.Find ("NailPaintBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("NailPaintBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
			
			GameObject.Find ("DiamontiesBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("DiamontiesBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
				}

		// Same reset as nail 1, except ToppingTools appears instantly.
		if (index == 2) {
						print ("Nail2 Selected");
			
			for (int i=1; i<=5; i++) {
				GameObject.Find ("DesignSample" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=6; i++) {
				GameObject.Find ("SimpleNail" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=4; i++) {
				GameObject.Find ("Dimnd" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=5; i++) {
				GameObject.Find ("Dimnd1_" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
						for (int i=0; i<toppingTool.Length; i++) {
				toppingTool[i].SetActive(false);
			}
			toppingTool[index].SetActive(false);
			GameObject.Find ("DefaultNail").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

			GameObject.Find ("EndScene").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("EndScene").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			iTween.ScaleTo(GameObject.Find("DefaultScreen"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("NailArtScreen"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("ToppingTools"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			diomantiesGrid.SetActive(false);

			GameObject.Find ("ToppingBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("ToppingBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
			
			GameObject.Find ("NailPaintBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("NailPaintBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
			
			GameObject.Find ("DiamontiesBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("DiamontiesBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
				}
		// Same reset as nail 2, needing toppingTool to hold at least four entries.
		if (index == 3) {
						print ("Nail3 Selected");
			
			for (int i=1; i<=5; i++) {
				GameObject.Find ("DesignSample" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=6; i++) {
				GameObject.Find ("SimpleNail" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=4; i++) {
				GameObject.Find ("Dimnd" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=5; i++) {
				GameObject.Find ("Dimnd1_" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=0; i<toppingTool.Length; i++) {
				toppingTool[i].SetActive(false);
			}
			toppingTool[index].SetActive(false);
			GameObject.Find ("DefaultNail").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

			GameObject.Find ("EndScene").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("EndScene").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			iTween.ScaleTo(GameObject.Find("DefaultScreen"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("NailArtScreen"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("ToppingTools"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			diomantiesGrid.SetActive(false);

			GameObject.Find ("ToppingBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("ToppingBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
			
			GameObject.Find ("NailPaintBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("NailPaintBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
			
			GameObject.Find ("DiamontiesBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("DiamontiesBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
				}
		// Same reset again, needing toppingTool to hold at least five entries.
		if (index == 4) {
						print ("Nail4 Selected");
			
			for (int i=1; i<=5; i++) {
				GameObject.Find ("DesignSample" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=6; i++) {
				GameObject.Find ("SimpleNail" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=4; i++) {
				GameObject.Find ("Dimnd" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=5; i++) {
				GameObject.Find ("Dimnd1_" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=0; i<toppingTool.Length; i++) {
				toppingTool[i].SetActive(false);
			}
			toppingTool[index].SetActive(false);
			GameObject.Find ("DefaultNail").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

			GameObject.Find ("EndScene").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("EndScene").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			iTween.ScaleTo(GameObject.Find("DefaultScreen"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("NailArtScreen"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("ToppingTools"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			diomantiesGrid.SetActive(false);

			GameObject.Find ("ToppingBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("ToppingBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
			
			GameObject.Find ("NailPaintBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("NailPaintBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
			
			GameObject.Find ("DiamontiesBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("DiamontiesBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
				}
		// Nail 5 runs the same reset without indexing toppingTool by index, so it puts no extra
		// length requirement on that array.
		if (index == 5) {
						print ("Nail5 Selected");
			
			for (int i=1; i<=5; i++) {
				GameObject.Find ("DesignSample" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=6; i++) {
				GameObject.Find ("SimpleNail" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=4; i++) {
				GameObject.Find ("Dimnd" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=1; i<=5; i++) {
				GameObject.Find ("Dimnd1_" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			for (int i=0; i<toppingTool.Length; i++) {
				toppingTool[i].SetActive(false);
			}
			GameObject.Find ("DefaultNail").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

			GameObject.Find ("EndScene").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("EndScene").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			iTween.ScaleTo(GameObject.Find("DefaultScreen"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("NailArtScreen"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("ToppingTools"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			diomantiesGrid.SetActive(false);

			GameObject.Find ("ToppingBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("ToppingBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
			
			GameObject.Find ("NailPaintBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("NailPaintBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
			
			GameObject.Find ("DiamontiesBtn").GetComponent<BoxCollider> ().size = Vector3.one;
			GameObject.Find ("DiamontiesBtn").GetComponent<BoxCollider> ().center = Vector3.zero;
				}
	}

	//******************************************************NextButton************************************************************//
	public void NextButton(){
		// Makes NextButton both visible and clickable; ToppingGridActive(3) does the same inline.
		GameObject.Find ("NextButton").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("NextButton").GetComponent<tk2dButton> ().enabled = true;
	}
	//*************************************************************LoadGrid************************************************************//
	public void LoadGrid(){
		// Reverses NailArt1: NextButton is disabled and hidden, ToppingTools and NailArtScreen
		// snap to scale 0, DefaultScreen to scale 1, and EndScene becomes visible and clickable
		// again.
		GameObject.Find ("NextButton").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("NextButton").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		iTween.ScaleTo(GameObject.Find("ToppingTools"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find("DefaultScreen"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find("NailArtScreen"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
		GameObject.Find ("EndScene").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("EndScene").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
	}

	//***********************************************************ToppingGridActive*****************************************************//
	public void ToppingGridActive(int index){
		// Index 1 is toppings, 2 is paint and 3 is diamonds; each branch activates its own grid,
		// deactivates the other two and scales ToppingTools, SimpleNailPaintCollider and
		// DiamotiesItems so only the matching one sits at scale 1. Other values change nothing.
		if (index == 1) {
						toppingGrid.SetActive(true);
						nailPaintGrid.SetActive(false);
						diomantiesGrid.SetActive(false);
						// Hides DesignSample1 to 5 and SimpleNail1 to 6 and shows DefaultNail, so
						// a tab change starts from the bare nail; the diamond sprites are not
						// touched.
						for (int i=1; i<=5; i++) {
								GameObject.Find ("DesignSample" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
						}
						for (int i=1; i<=6; i++) {
								GameObject.Find ("SimpleNail" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
						}
						GameObject.Find ("DefaultNail").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
						// ToppingTools goes to scale 1 and the paint and diamond item groups to 0,
						// all instantly.
						iTween.ScaleTo(GameObject.Find("ToppingTools"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
						iTween.ScaleTo(GameObject.Find("SimpleNailPaintCollider"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("DiamotiesItems"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
					}
				if (index == 2) {
						// For index 2 the paint grid comes on and SimpleNailPaintCollider is the
						// group brought to scale 1.
						nailPaintGrid.SetActive(true);
						toppingGrid.SetActive(false);
						diomantiesGrid.SetActive(false);
						for (int i=1; i<=5; i++) {
								GameObject.Find ("DesignSample" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
						}
						for (int i=1; i<=6; i++) {
								GameObject.Find ("SimpleNail" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
						}
						GameObject.Find ("DefaultNail").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			// The paint tab hides the topping tools and the diamond items.
			iTween.ScaleTo(GameObject.Find("ToppingTools"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("SimpleNailPaintCollider"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("DiamotiesItems"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
		}
		if (index == 3) {
						// The diamond tab also reveals and enables NextButton, matching what
						// NextButton() does.
						diomantiesGrid.SetActive(true);
						nailPaintGrid.SetActive(false);
						toppingGrid.SetActive(false);
			GameObject.Find ("NextButton").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("NextButton").GetComponent<tk2dButton> ().enabled = true;
						// ToppingTools and SimpleNailPaintCollider go to 0 and DiamotiesItems to
						// 1; the sprite reset after this touches other objects, so the order of
						// the two parts does not matter.
						iTween.ScaleTo(GameObject.Find("ToppingTools"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
						iTween.ScaleTo(GameObject.Find("SimpleNailPaintCollider"),iTween.Hash("x",0f,"y",0f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
			iTween.ScaleTo(GameObject.Find("DiamotiesItems"),iTween.Hash("x",1f,"y",1f,"time",0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
						for (int i=1; i<=5; i++) {
								GameObject.Find ("DesignSample" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
						}
						for (int i=1; i<=6; i++) {
								GameObject.Find ("SimpleNail" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
						}
						GameObject.Find ("DefaultNail").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
				}
		}




	//***********************************************************NailPaintGridActive*****************************************************//
	public void NailPaintGridActive(){
		// Only activates the paint grid; unlike ToppingGridActive(2) it leaves the other grids and
		// the scaled item groups as they are.
		nailPaintGrid.SetActive (true);

	}

	//***************************************************Active ToppingTool***************************************************************//
	public void ActiveToppingTool(int index){
			// Turns the one-based button number into an array index, so 1 selects toppingTool[0];
			// 0 or a value above the array length throws after the loop below has already
			// deactivated every tool.
			index-=1;
						// All tools are deactivated first so exactly one is active when the method
						// completes normally.
						for (int i=0; i<toppingTool.Length; i++) {
				toppingTool[i].SetActive(false);
			}
			toppingTool[index].SetActive(true);
		// A DraggableTool is added only once, so choosing the same tool again keeps its one drag handler.
		if (toppingTool[index].GetComponent<DraggableTool>() == null)
		toppingTool[index].AddComponent<DraggableTool>();
			// Hides DesignSample1 to 5 but leaves SimpleNail sprites and diamonds as they are,
			// then shows DefaultNail.
			for (int i=1; i<=5; i++) {
				GameObject.Find ("DesignSample" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}

			GameObject.Find ("DefaultNail").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		}

	//**************************************************Active SimpleNail************************************************************//

	public void ResetNailsDscreen(int index){
		// Same one-based scheme as ActiveToppingTool: 3 selects nailPaintCol[2], after every entry
		// has been deactivated.
		index-=1;
		for (int i=0; i<nailPaintCol.Length; i++) {
			nailPaintCol[i].SetActive(false);
		}
		nailPaintCol[index].SetActive(true);
		// A DraggableNail is added only if the chosen object has none yet.
		if (nailPaintCol[index].GetComponent<DraggableNail>() == null)
		nailPaintCol[index].AddComponent<DraggableNail>();
		// Hides SimpleNail1 to 6 and shows DefaultNail; design samples and diamonds are left
		// unchanged.
		for (int i=1; i<=6; i++) {
			GameObject.Find ("SimpleNail" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		}
		
		GameObject.Find ("DefaultNail").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
	}
	
	//*****************************************************Remove Cap***************************************************************//
	public void RemoveCap(int index){
		// Shows Cap1 to 6, then hides only Cap plus index, so one cap is hidden at a time: index 4
		// leaves caps 1, 2, 3, 5 and 6 visible. An index with no matching object makes
		// GameObject.Find return null and the component lookup fail after all caps are already
		// shown.
		for (int i=1; i<=6; i++) {
			GameObject.Find ("Cap"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
				}
			GameObject.Find ("Cap" + index ).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
	}


	//`````````````````````````````````````DIOMANTIESGRID DESIGN1 ACTIONS`````````````````````````````````````````````

	public void ApplyDecor(int index){
		// nailCount picks the FDItem family (1 gives FDItem, 2 gives FDItem1_, up to 5 giving
		// FDItem4_) while the Dimnd sprites are shared. Example: nailCount 3 and index 2 hide
		// Dimnd1 to 4 and FDItem2_1 to 4, then show Dimnd2 and FDItem2_2, so one decoration per
		// family is visible.
		if (nailCount == 1) {
			for (int i=1; i<=4; i++) {
				GameObject.Find ("Dimnd"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				GameObject.Find ("FDItem"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			// Hiding the whole family first and then showing index keeps the choice exclusive; an
			// index outside 1 to 4 finds no object and throws after everything is already hidden.
			GameObject.Find ("Dimnd" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find ("FDItem" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		if (nailCount == 2) {
			for (int i=1; i<=4; i++) {
				GameObject.Find ("Dimnd"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				GameObject.Find ("FDItem1_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			GameObject.Find ("Dimnd" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find ("FDItem1_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		if (nailCount == 3) {
			for (int i=1; i<=4; i++) {
				GameObject.Find ("Dimnd"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				GameObject.Find ("FDItem2_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			GameObject.Find ("Dimnd" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find ("FDItem2_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		if (nailCount == 4) {
			for (int i=1; i<=4; i++) {
				GameObject.Find ("Dimnd"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				GameObject.Find ("FDItem3_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			GameObject.Find ("Dimnd" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find ("FDItem3_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		if (nailCount == 5) {
			for (int i=1; i<=4; i++) {
				GameObject.Find ("Dimnd"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				GameObject.Find ("FDItem4_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			GameObject.Find ("Dimnd" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find ("FDItem4_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
	}
	//````````````````````````````````````````````DesignSample2 Actions`````````````````````````````````````````````````````
	public void ApplyDecor2(int index){
		// Same pattern as ApplyDecor over five entries, using the shared Dimnd1_ sprites and the
		// families FDItem11_ for nail 1 through FDItem55_ for nail 5. Example: nailCount 1 and
		// index 5 leave only Dimnd1_5 and FDItem11_5 visible.
		if (nailCount == 1) {
			for (int i=1; i<=5; i++) {
				GameObject.Find ("Dimnd1_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				GameObject.Find ("FDItem11_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			GameObject.Find ("Dimnd1_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find ("FDItem11_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		if (nailCount == 2) {
			for (int i=1; i<=5; i++) {
				GameObject.Find ("Dimnd1_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				GameObject.Find ("FDItem22_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			GameObject.Find ("Dimnd1_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find ("FDItem22_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		if (nailCount == 3) {
			for (int i=1; i<=5; i++) {
				GameObject.Find ("Dimnd1_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				GameObject.Find ("FDItem33_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			GameObject.Find ("Dimnd1_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find ("FDItem33_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		if (nailCount == 4) {
			for (int i=1; i<=5; i++) {
				GameObject.Find ("Dimnd1_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				GameObject.Find ("FDItem44_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			GameObject.Find ("Dimnd1_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find ("FDItem44_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		if (nailCount == 5) {
			for (int i=1; i<=5; i++) {
				GameObject.Find ("Dimnd1_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				GameObject.Find ("FDItem55_"+i).GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			GameObject.Find ("Dimnd1_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find ("FDItem55_" + index).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
	

	}
	//``````````````````````````````````````````````````Ending Scene&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&.
	public void Next(){
		// Asks the AdsManager singleton to show an interstitial ad before leaving;
		// AdsManager.Instance must already exist or this call throws.
		AdsManager.Instance.Show_Chartboost_Interstitial ();
		// Marks DefaultScreen, with the decorations currently shown on it, to survive the scene
		// load that follows.
		DontDestroyOnLoad (GameObject.Find ("DefaultScreen"));
		// Loads LastScene by name, so that scene must be in the build settings.
		Application.LoadLevel ("LastScene");
		print ("Next");
		
	}
}
