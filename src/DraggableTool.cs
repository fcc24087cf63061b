/*
 * Makes a sprite draggable with the mouse and, depending on the loaded scene's name and this
 * object's name, turns the drag into a treatment step. While the object sits inside a fixed world
 * rectangle, sprite alphas are stepped up or down once per drag frame, and when a target alpha is
 * reached a method on that scene's controller object is called. OnMouseDown records the grab
 * offset, pauses iTween on the object and shows helper cues. OnMouseDrag moves the object and runs
 * the scene checks, and OnMouseUp snaps it back to the local position captured in Start and hides
 * the cues. Scene objects are looked up with GameObject.Find on every use, so each name used here
 * must exist and be active when its branch runs.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using System;

/// <summary>
/// Unity delivers the OnMouseDown, OnMouseDrag and OnMouseUp callbacks only to objects with a
/// collider, so this attribute makes sure a BoxCollider is present for the handlers below to fire.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class DraggableTool : MonoBehaviour {

	/// <summary>
	/// Only its z component is read, as the depth handed to ScreenToWorldPoint in both OnMouseDown
	/// and OnMouseDrag. Nothing in this class assigns it, so that depth stays at its default of 0.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// World-space vector from the cursor's world point to the object's position at the moment of
	/// the press. Adding it back during the drag keeps the object at the same distance from the
	/// cursor instead of jumping its pivot onto the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Home position in the parent's local space, captured once in Start and written back in
	/// OnMouseUp. Changing it at run time changes where the object returns after every release.
	/// </summary>
	public Vector3 myPos;
	/// <summary>
	/// Copied from the tk2dSprite sorting order in Start; this class never writes it back to the
	/// sprite.
	/// </summary>
	public int Sortorder;
	/// <summary>
	/// Toggle between 0 and 1 used by OnMouseDrag to decide when to capture Pos.
	/// </summary>
	private int flag1;
	private int flag2;
	private int flagb;
	/// <summary>
	/// World position snapshot taken in OnMouseDrag when flag1 is 0; see the trace there.
	/// </summary>
	public Vector3 Pos;

	/// <summary>
	/// Raised at the end of OnMouseDown, after the scene-specific cue changes have been applied, so
	/// listeners see the updated sprites.
	/// </summary>
	public event System.Action ActionDownEvent;
    /// <summary>
    /// Raised once per drag frame, after the object has moved and all scene checks, fades and
    /// controller calls for that frame have run.
    /// </summary>
    public event System.Action ActionMoveEvent;
    /// <summary>
    /// Raised at the end of OnMouseUp, after the object has been returned to myPos and the cues
    /// have been reset.
    /// </summary>
    public event System.Action ActionUpEvent;

	// Use this for initialization
	void Start () {
		// Stored as a local position because OnMouseUp restores localPosition; if the parent moves
		// between Start and a release, the object still returns to the same place relative to the
		// parent.
		myPos= this.transform.localPosition;
		// GetComponent returns null when no tk2dSprite is on this object, so reading SortingOrder
		// would then throw; the component is expected to sit beside this script.
		Sortorder = this.gameObject.GetComponent<tk2dSprite>().SortingOrder;
	}

	/// <summary>
	/// Called once when the press lands on this object's collider. It sets up the drag offset,
	/// freezes any iTween motion and shows the scene's visual hint for this tool.
	/// </summary>
	void OnMouseDown(){
		// Cursor screen coordinates are turned into a world point at depth screenPoint.z, and the
		// difference to the current position becomes the offset. For example, an object at (1, 2)
		// grabbed where the cursor maps to (0.8, 2.1) gives an offset of (0.2, -0.1).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z));
		// Tweens on this object are paused so they do not move it while the player is dragging it;
		// OnMouseUp resumes them after the object is put back.
		iTween.Pause(this.gameObject);
		// In the Spa1 scene, picking up either tube hides its matching cap sprite by setting its
		// alpha to 0; OnMouseUp sets it back to 1.
		if(Application.loadedLevelName == "Spa1"){
			if(this.gameObject.transform.name == "TubeGreen"){
				GameObject.Find("TubeGreenCap").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(this.gameObject.transform.name == "TubeYellow"){
				GameObject.Find("TubeYellowCap").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
		}
		// In the Spa2 scene, each draggable item lights one hint circle at full alpha: Item2
		// through Item2_5 map to Circle1 through Circle5, and Item1 through Item1_5 map to Circle6
		// through Circle10. The same mapping is used in OnMouseDrag and OnMouseUp, so a renamed
		// item must be changed in all three places.
		if(Application.loadedLevelName == "Spa2"){
			if(this.gameObject.transform.name == "Item2"){
				GameObject.Find("Circle1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(this.gameObject.transform.name == "Item2_2"){
				GameObject.Find("Circle2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(this.gameObject.transform.name == "Item2_3"){
				GameObject.Find("Circle3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(this.gameObject.transform.name == "Item2_4"){
				GameObject.Find("Circle4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(this.gameObject.transform.name == "Item2_5"){
				GameObject.Find("Circle5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(this.gameObject.transform.name == "Item1"){
				GameObject.Find("Circle6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(this.gameObject.transform.name == "Item1_2"){
				GameObject.Find("Circle7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(this.gameObject.transform.name == "Item1_3"){
				GameObject.Find("Circle8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(this.gameObject.transform.name == "Item1_4"){
				GameObject.Find("Circle9").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(this.gameObject.transform.name == "Item1_5"){
				GameObject.Find("Circle10").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
		}
		// The null check skips raising the event when no listener has subscribed.
		if(ActionDownEvent != null)
		ActionDownEvent();
	}

	/// <summary>
	/// Called every frame while the button stays held after a press on this object, so each fade
	/// step below happens once per frame and the total time depends on the frame rate.
	/// </summary>
	void OnMouseDrag(){
		// Builds the cursor position with the same depth as OnMouseDown so the two world points
		// are comparable.
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z);
			
		// The stored grab offset is added back so the object follows the cursor without snapping
		// its pivot to it.
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint)+ offset;
		// x and y follow the cursor, but z is forced to -1 on every frame, whatever z the object
		// had before the drag.
		gameObject.transform.position = new Vector3(curPosition.x,curPosition.y,-1f);


		// With flag1 at 0 the current position is stored in Pos and flag1 becomes 1. Trace: frame
		// one stores p1; on frame two at a new position p2 the comparison below finds Pos differs,
		// so flag1 and flag2 drop to 0 and frame three stores p3. While the object stays still,
		// Pos keeps the stored value.
		if(flag1 == 0){
			Pos = this.transform.position;
			flag1 = 1;
		}
		// Vector3 inequality in Unity is approximate, so very small movements count as no change
		// here.
		if(Pos != this.transform.position){
			flag1 = 0;
			flag2 = 0;
		}

		// Spa1 drop zone: both tubes share the open rectangle x from -2.17 to 1.46 and y from
		// -0.07 to 2.49, checked against the object's world position after this frame's move.
		if(Application.loadedLevelName == "Spa1"){
			if(this.gameObject.transform.position.x > -2.17f){
				if(this.gameObject.transform.position.y > -0.07f){
					if(this.gameObject.transform.position.x < 1.46f){
						if(this.gameObject.transform.position.y < 2.49f){
							// The name check comes after the bounds check, so every tube in the
							// zone runs the four comparisons but only TubeGreen acts in this
							// block.
							if(this.gameObject.transform.name == "TubeGreen"){
								// Destroy takes effect at the end of the frame, so the remaining
								// lines still run. Afterwards this object no longer gets these
								// mouse callbacks from this script, so OnMouseUp will not return
								// it to myPos or show its cap again.
								Destroy(this.gameObject.GetComponent<DraggableTool>());
								GameObject.Find("TubeGreenCap").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								// Hands control to the Spa1 controller, found by object name, to
								// play the green tube's sequence.
								GameObject.Find("Spa1").GetComponent<Spa1>().TubeGreenAnim();
							}
						}
					}
				}
			}
			// Same rectangle as the green tube; this block differs only in the object name, the
			// cap it hides and the Spa1 method it calls.
			if(this.gameObject.transform.position.x > -2.17f){
				if(this.gameObject.transform.position.y > -0.07f){
					if(this.gameObject.transform.position.x < 1.46f){
						if(this.gameObject.transform.position.y < 2.49f){
							if(this.gameObject.transform.name == "TubeYellow"){
								Destroy(this.gameObject.GetComponent<DraggableTool>());
								GameObject.Find("TubeYellowCap").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								GameObject.Find("Spa1").GetComponent<Spa1>().TubeYellowDgAnim();
							}
						}
					}
				}
			}
		}
		// Spa2 targets: each item has its own small rectangle about 0.31 wide and 0.24 high. While
		// the item is inside, its hint circle is hidden and a matching Hair or Pimple sprite loses
		// 0.009 alpha per frame; at alpha 0 or below the item is destroyed and the next Spa2 step
		// is called.
		if(Application.loadedLevelName == "Spa2"){
			// Item2's rectangle is x from 0.728 to 1.039 and y from 0.157 to 0.4; a position of
			// (0.9, 0.3) qualifies, while (0.728, 0.3) does not because the bounds are strict.
			if(this.gameObject.transform.position.x > 0.728f){
				if(this.gameObject.transform.position.y > 0.157f){
					if(this.gameObject.transform.position.x < 1.039f){
						if(this.gameObject.transform.position.y < 0.4f){
							if(this.gameObject.transform.name == "Item2"){
								// The circle is hidden again on every frame inside the zone, so it
								// stays hidden once the item has reached its target.
								GameObject.Find("Circle1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								// From a starting alpha of 1, each frame removes 0.009, so about
								// 112 frames of holding the item inside the zone take Hair1 to 0
								// or just below it, since 111 steps still leave about 0.001.
								if(GameObject.Find("Hair1").GetComponent<tk2dSprite>().color.a <= 1f)
								GameObject.Find("Hair1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Hair1").GetComponent<tk2dSprite>().color.a - 0.009f);
								// The test follows the decrement, so destruction happens on the
								// same frame the alpha reaches 0 or goes below it.
								if(GameObject.Find("Hair1").GetComponent<tk2dSprite>().color.a <= 0f){
									// Destroys the first active object named Item2, which is this
									// dragged object when names are unique. Because the object is
									// gone, OnMouseUp will not run for this drag and the item is
									// not returned to myPos.
									Destroy(GameObject.Find("Item2"));
									// Advances the Spa2 controller to its next step; it runs once
									// because the item is removed at the end of this frame.
									GameObject.Find("Spa2").GetComponent<Spa2>().Tuser2Dg(); 
								}
							}
						}
					}
				}
			}
			// Item2_2 target: x from 1.408 to 1.719 and y from 0.874 to 1.117, fading Hair2 and
			// then calling Tuser3Dg.
			if(this.gameObject.transform.position.x > 1.408f){
				if(this.gameObject.transform.position.y > 0.874f){
					if(this.gameObject.transform.position.x < 1.719f){
						if(this.gameObject.transform.position.y < 1.117f){
							if(this.gameObject.transform.name == "Item2_2"){
								GameObject.Find("Circle2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								if(GameObject.Find("Hair2").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("Hair2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Hair2").GetComponent<tk2dSprite>().color.a - 0.009f);
								if(GameObject.Find("Hair2").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Item2_2"));
									GameObject.Find("Spa2").GetComponent<Spa2>().Tuser3Dg(); 
								}
							}
						}
					}
				}
			}
			// Item2_3 target: x from 1.97 to 2.28 and y from 0.945 to 1.188, fading Hair3 and then
			// calling Tuser4Dg.
			if(this.gameObject.transform.position.x > 1.97f){
				if(this.gameObject.transform.position.y > 0.945f){
					if(this.gameObject.transform.position.x < 2.28f){
						if(this.gameObject.transform.position.y < 1.188f){
							if(this.gameObject.transform.name == "Item2_3"){
								GameObject.Find("Circle3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								if(GameObject.Find("Hair3").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("Hair3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Hair3").GetComponent<tk2dSprite>().color.a - 0.009f);
								if(GameObject.Find("Hair3").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Item2_3"));
									GameObject.Find("Spa2").GetComponent<Spa2>().Tuser4Dg(); 
								}
							}
						}
					}
				}
			}
			// Item2_4 target: x from 2.423 to 2.733 and y from 0.927 to 1.17, fading Hair4 and
			// then calling Tuser5Dg.
			if(this.gameObject.transform.position.x > 2.423f){
				if(this.gameObject.transform.position.y > 0.927f){
					if(this.gameObject.transform.position.x < 2.733f){
						if(this.gameObject.transform.position.y < 1.17f){
							if(this.gameObject.transform.name == "Item2_4"){
								GameObject.Find("Circle4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								if(GameObject.Find("Hair4").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("Hair4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Hair4").GetComponent<tk2dSprite>().color.a - 0.009f);
								if(GameObject.Find("Hair4").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Item2_4"));
									GameObject.Find("Spa2").GetComponent<Spa2>().Tuser5Dg(); 
								}
							}
						}
					}
				}
			}
			// Item2_5 target: x from 2.853 to 3.163 and y from 0.55 to 0.793. It is the last of
			// the Item2 group, so on completion it also plays the starpar2 particle system before
			// calling PimpleStickDg.
			if(this.gameObject.transform.position.x > 2.853f){
				if(this.gameObject.transform.position.y > 0.55f){
					if(this.gameObject.transform.position.x < 3.163f){
						if(this.gameObject.transform.position.y < 0.793f){
							if(this.gameObject.transform.name == "Item2_5"){
								GameObject.Find("Circle5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								if(GameObject.Find("Hair5").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("Hair5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Hair5").GetComponent<tk2dSprite>().color.a - 0.009f);
								if(GameObject.Find("Hair5").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Item2_5"));
									GameObject.Find("starpar2").GetComponent<ParticleSystem>().Play();
									GameObject.Find("Spa2").GetComponent<Spa2>().PimpleStickDg(); 
								}
							}
						}
					}
				}
			}
			// Item1 target: x from 1.58 to 1.89 and y from -0.134 to 0.106, fading Pimple1 instead
			// of a hair sprite, then calling PimpleStick2Dg.
			if(this.gameObject.transform.position.x > 1.58f){
				if(this.gameObject.transform.position.y > -0.134f){
					if(this.gameObject.transform.position.x < 1.89f){
						if(this.gameObject.transform.position.y < 0.106f){
							if(this.gameObject.transform.name == "Item1"){
								GameObject.Find("Circle6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								if(GameObject.Find("Pimple1").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("Pimple1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Pimple1").GetComponent<tk2dSprite>().color.a - 0.009f);
								if(GameObject.Find("Pimple1").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Item1"));
									GameObject.Find("Spa2").GetComponent<Spa2>().PimpleStick2Dg(); 
								}
							}
						}
					}
				}
			}
			// Item1_2 target: x from 1.96 to 2.27 and y from 0.106 to 0.346, fading Pimple2 and
			// then calling PimpleStick3Dg.
			if(this.gameObject.transform.position.x > 1.96f){
				if(this.gameObject.transform.position.y > 0.106f){
					if(this.gameObject.transform.position.x < 2.27f){
						if(this.gameObject.transform.position.y < 0.346f){
							if(this.gameObject.transform.name == "Item1_2"){
								GameObject.Find("Circle7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								if(GameObject.Find("Pimple2").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("Pimple2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Pimple2").GetComponent<tk2dSprite>().color.a - 0.009f);
								if(GameObject.Find("Pimple2").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Item1_2"));
									GameObject.Find("Spa2").GetComponent<Spa2>().PimpleStick3Dg(); 
								}
							}
						}
					}
				}
			}
			// Item1_3 target: x from 2.445 to 2.755 and y from -0.061 to 0.179, fading Pimple3 and
			// then calling PimpleStick4Dg.
			if(this.gameObject.transform.position.x > 2.445f){
				if(this.gameObject.transform.position.y > -0.061f){
					if(this.gameObject.transform.position.x < 2.755f){
						if(this.gameObject.transform.position.y < 0.179f){
							if(this.gameObject.transform.name == "Item1_3"){
								GameObject.Find("Circle8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								if(GameObject.Find("Pimple3").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("Pimple3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Pimple3").GetComponent<tk2dSprite>().color.a - 0.009f);
								if(GameObject.Find("Pimple3").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Item1_3"));
									GameObject.Find("Spa2").GetComponent<Spa2>().PimpleStick4Dg(); 
								}
							}
						}
					}
				}
			}
			// Item1_4 target: x from 2.526 to 2.836 and y from -0.498 to -0.258, fading Pimple4
			// and then calling PimpleStick5Dg.
			if(this.gameObject.transform.position.x > 2.526f){
				if(this.gameObject.transform.position.y > -0.498f){
					if(this.gameObject.transform.position.x < 2.836f){
						if(this.gameObject.transform.position.y < -0.258f){
							if(this.gameObject.transform.name == "Item1_4"){
								GameObject.Find("Circle9").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								if(GameObject.Find("Pimple4").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("Pimple4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Pimple4").GetComponent<tk2dSprite>().color.a - 0.009f);
								if(GameObject.Find("Pimple4").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Item1_4"));
									GameObject.Find("Spa2").GetComponent<Spa2>().PimpleStick5Dg(); 
								}
							}
						}
					}
				}
			}
			// Item1_5 target: x from 1.935 to 2.245 and y from -0.498 to -0.258, the same y band
			// as Item1_4. As the last item, it plays starpar2 and calls the Spa2 NextButton
			// method.
			if(this.gameObject.transform.position.x > 1.935f){
				if(this.gameObject.transform.position.y > -0.498f){
					if(this.gameObject.transform.position.x < 2.245f){
						if(this.gameObject.transform.position.y < -0.258f){
							if(this.gameObject.transform.name == "Item1_5"){
								GameObject.Find("Circle10").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								if(GameObject.Find("Pimple5").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("Pimple5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Pimple5").GetComponent<tk2dSprite>().color.a - 0.009f);
								if(GameObject.Find("Pimple5").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Item1_5"));
									GameObject.Find("starpar2").GetComponent<ParticleSystem>().Play();
									GameObject.Find("Spa2").GetComponent<Spa2>().NextButton(); 
								}
							}
						}
					}
				}
			}
		}
		// Spa3 uses one shared rectangle, x from 0.02 to 2.66 and y from -2.82 to 0.86, for every
		// tool. Brush items raise a mask's alpha by 0.005 per frame up to 1, and shower items
		// lower the same mask by 0.005 per frame down to 0, each end calling the next Spa3 step.
		if(Application.loadedLevelName == "Spa3"){
			if(this.gameObject.transform.position.x > 0.02f){
				if(this.gameObject.transform.position.y > -2.82f){
					if(this.gameObject.transform.position.x < 2.66f){
						if(this.gameObject.transform.position.y < 0.86f){
							// Bitem1 paints GreenMask in; from alpha 0 it needs about 200 frames
							// inside the zone to reach 1.
							if(this.gameObject.transform.name == "Bitem1"){
								// The guard lets the last step push alpha slightly past 1, which
								// the test below still treats as done.
								if(GameObject.Find("GreenMask").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("GreenMask").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("GreenMask").GetComponent<tk2dSprite>().color.a + 0.005f);
								// On reaching full alpha the brush object is destroyed and
								// Spa3.Shower1 is called, once, since the brush is gone at the end
								// of the frame.
								if(GameObject.Find("GreenMask").GetComponent<tk2dSprite>().color.a >= 1f){
									Destroy(GameObject.Find("Bitem1"));
									GameObject.Find("Spa3").GetComponent<Spa3>().Shower1(); 
								}
							}
						}
					}
				}
			}
			// The Shower tool works on the same GreenMask that Bitem1 filled, draining it from 1
			// back to 0.
			if(this.gameObject.transform.position.x > 0.02f){
				if(this.gameObject.transform.position.y > -2.82f){
					if(this.gameObject.transform.position.x < 2.66f){
						if(this.gameObject.transform.position.y < 0.86f){
							if(this.gameObject.transform.name == "Shower"){
								// Play is called on every frame the shower is inside the zone, not
								// only on entry.
								GameObject.Find("parani1").GetComponent<ParticleSystem>().Play();
								// The guard is alpha at or above 0, so a mask already below 0 is
								// not lowered further.
								if(GameObject.Find("GreenMask").GetComponent<tk2dSprite>().color.a >= 0f)
									GameObject.Find("GreenMask").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("GreenMask").GetComponent<tk2dSprite>().color.a - 0.005f);
								// When the mask is fully cleared, the shower is destroyed and
								// Spa3.PinkBrush is called.
								if(GameObject.Find("GreenMask").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Shower"));
									GameObject.Find("Spa3").GetComponent<Spa3>().PinkBrush(); 
								}
							}
						}
					}
				}
			}
			// Bitem2 fills PinkMask the same way Bitem1 fills GreenMask, then calls Spa3.Shower2.
			if(this.gameObject.transform.position.x > 0.02f){
				if(this.gameObject.transform.position.y > -2.82f){
					if(this.gameObject.transform.position.x < 2.66f){
						if(this.gameObject.transform.position.y < 0.86f){
							if(this.gameObject.transform.name == "Bitem2"){
								if(GameObject.Find("PinkMask").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("PinkMask").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("PinkMask").GetComponent<tk2dSprite>().color.a + 0.005f);
								if(GameObject.Find("PinkMask").GetComponent<tk2dSprite>().color.a >= 1f ){
									Destroy(GameObject.Find("Bitem2"));
									GameObject.Find("Spa3").GetComponent<Spa3>().Shower2(); 
								}
							}
						}
					}
				}
			}
			// Shower2 drains PinkMask, plays parani2 each frame, and calls Spa3.BlueBrush once the
			// mask is clear.
			if(this.gameObject.transform.position.x > 0.02f){
				if(this.gameObject.transform.position.y > -2.82f){
					if(this.gameObject.transform.position.x < 2.66f){
						if(this.gameObject.transform.position.y < 0.86f){
							if(this.gameObject.transform.name == "Shower2"){
								GameObject.Find("parani2").GetComponent<ParticleSystem>().Play();
								if(GameObject.Find("PinkMask").GetComponent<tk2dSprite>().color.a >= 0f)
									GameObject.Find("PinkMask").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("PinkMask").GetComponent<tk2dSprite>().color.a - 0.005f);
								if(GameObject.Find("PinkMask").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Shower2"));
									GameObject.Find("Spa3").GetComponent<Spa3>().BlueBrush(); 
								}
							}
						}
					}
				}
			}
			// Bitem3 fills BlueMask and then calls Spa3.Shower3.
			if(this.gameObject.transform.position.x > 0.02f){
				if(this.gameObject.transform.position.y > -2.82f){
					if(this.gameObject.transform.position.x < 2.66f){
						if(this.gameObject.transform.position.y < 0.86f){
							if(this.gameObject.transform.name == "Bitem3"){
								if(GameObject.Find("BlueMask").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("BlueMask").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("BlueMask").GetComponent<tk2dSprite>().color.a + 0.005f);
								if(GameObject.Find("BlueMask").GetComponent<tk2dSprite>().color.a >= 1f){
									Destroy(GameObject.Find("Bitem3"));
									GameObject.Find("Spa3").GetComponent<Spa3>().Shower3(); 
								}
							}
						}
					}
				}
			}
			// Shower3 drains BlueMask, plays parani3 each frame, and calls Spa3.YellowBrush once
			// the mask is clear.
			if(this.gameObject.transform.position.x > 0.02f){
				if(this.gameObject.transform.position.y > -2.82f){
					if(this.gameObject.transform.position.x < 2.66f){
						if(this.gameObject.transform.position.y < 0.86f){
							if(this.gameObject.transform.name == "Shower3"){
								GameObject.Find("parani3").GetComponent<ParticleSystem>().Play();
								if(GameObject.Find("BlueMask").GetComponent<tk2dSprite>().color.a >= 0f)
									GameObject.Find("BlueMask").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("BlueMask").GetComponent<tk2dSprite>().color.a - 0.005f);
								if(GameObject.Find("BlueMask").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Shower3"));
									GameObject.Find("Spa3").GetComponent<Spa3>().YellowBrush(); 
								}
							}
						}
					}
				}
			}
			// Bitem4 fills YellowMask and then calls Spa3.Shower4.
			if(this.gameObject.transform.position.x > 0.02f){
				if(this.gameObject.transform.position.y > -2.82f){
					if(this.gameObject.transform.position.x < 2.66f){
						if(this.gameObject.transform.position.y < 0.86f){
							if(this.gameObject.transform.name == "Bitem4"){
								if(GameObject.Find("YellowMask").GetComponent<tk2dSprite>().color.a <= 1f)
									GameObject.Find("YellowMask").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("YellowMask").GetComponent<tk2dSprite>().color.a + 0.005f);
								if(GameObject.Find("YellowMask").GetComponent<tk2dSprite>().color.a >= 1f){
									Destroy(GameObject.Find("Bitem4"));
									GameObject.Find("Spa3").GetComponent<Spa3>().Shower4(); 
								}
							}
						}
					}
				}
			}
			// Shower4 drains YellowMask and, as the last Spa3 step, plays starpar2 and calls the
			// Spa3 NextButton method instead of opening another brush.
			if(this.gameObject.transform.position.x > 0.02f){
				if(this.gameObject.transform.position.y > -2.82f){
					if(this.gameObject.transform.position.x < 2.66f){
						if(this.gameObject.transform.position.y < 0.86f){
							if(this.gameObject.transform.name == "Shower4"){
								GameObject.Find("parani4").GetComponent<ParticleSystem>().Play();
								if(GameObject.Find("YellowMask").GetComponent<tk2dSprite>().color.a >= 0f)
									GameObject.Find("YellowMask").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("YellowMask").GetComponent<tk2dSprite>().color.a - 0.005f);
								if(GameObject.Find("YellowMask").GetComponent<tk2dSprite>().color.a <= 0f){
									Destroy(GameObject.Find("Shower4"));
									GameObject.Find("starpar2").GetComponent<ParticleSystem>().Play();
									GameObject.Find("Spa3").GetComponent<Spa3>().NextButton(); 
								}
							}
						}
					}
				}
			}
		}
		//tool 
		if(Application.loadedLevelName == "NailMakeOver"){
			// All five topping tools share the rectangle x from -0.88 to 0.9 and y from -2.23 to
			// 0.58. Tool k fades in DesignSamplek together with nail k of the row chosen by
			// NailMakeOver.Instance.nailCount, where row 1 uses Nail1 to Nail5 and row n uses
			// Nailn_1 to Nailn_5.
			if(this.gameObject.transform.position.x > -0.88f){
				if(this.gameObject.transform.position.y > -2.23f){
					if(this.gameObject.transform.position.x < 0.9f){
						if(this.gameObject.transform.position.y < 0.58f){
							// ToppingTool1 drives DesignSample1 and the first nail of the current
							// row, for example Nail3_1 when nailCount is 3.
							if(this.gameObject.transform.name == "ToppingTool1"){
							
								// Only one of these five nailCount branches matches on a given
								// frame; a nailCount outside 1 to 5 skips them all, so no alpha
								// changes.
								if(NailMakeOver.Instance.nailCount == 1)
								{
									// The nail's alpha rises only while the design sample is at or
									// below 1, so once the sample passes 1 both stop growing, even
									// when the nail started lower and has not reached 1.
									if(GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail1").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 2)
								{
									if(GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail2_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail2_1").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 3)
								{
									if(GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail3_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail3_1").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 4)
								{
									if(GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail4_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail4_1").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 5)
								{
									if(GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail5_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail5_1").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}

								// NextButton is found by name and called on every drag frame while
								// DesignSample1 stays at or above 1 and the tool is inside the
								// zone, not just once.
								if(GameObject.Find("DesignSample1").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton(); 
								}

								// These five checks run for every row regardless of nailCount.
								// Whenever nail 1 of a row is at full alpha, it is pinned to
								// exactly 1, the other four nails of that row are set to 0 and its
								// six SNail sprites are hidden.
								if(GameObject.Find("Nail1").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									// Clears SNail1 to SNail6; the first row uses names without a
									// row prefix, while the other rows use SNailn_1 to SNailn_6.
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								// Second row, first nail: if Nail2_1 is full, Nail2_2 to Nail2_5
								// and SNail2_1 to SNail2_6 are hidden.
								if(GameObject.Find("Nail2_1").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail2_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail2_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail2_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail3_1").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail3_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail3_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail3_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail4_1").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail4_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail4_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail4_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}

								}
								if(GameObject.Find("Nail5_1").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail5_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail5_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail5_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}

							}
							// ToppingTool2 repeats the same steps with DesignSample2 and the
							// second nail of each row, for example Nail4_2 when nailCount is 4.
							if(this.gameObject.transform.name == "ToppingTool2"){
								if(NailMakeOver.Instance.nailCount == 1)
								{
									if(GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail2").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 2)
								{
									if(GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail2_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail2_2").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 3)
								{
									if(GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail3_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail3_2").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 4)
								{
									if(GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail4_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail4_2").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 5)
								{
									if(GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail5_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail5_2").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}

								// As with the first tool, NextButton keeps being called each frame
								// while DesignSample2 is full and the tool stays in the zone.
								if(GameObject.Find("DesignSample2").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton(); 
								}
								// A full Nail2 hides Nail1, Nail3, Nail4, Nail5 and the first
								// row's six SNail sprites, so only the design from the most recent
								// tool to reach full alpha remains visible.
								if(GameObject.Find("Nail2").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail2_2").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail2_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail2_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail2_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail3_2").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail3_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail3_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail3_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail4_2").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail4_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail4_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail4_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail5_2").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail5_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail5_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail5_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								
							}
							// ToppingTool3 uses DesignSample3 and the third nail of each row; the
							// clearing checks below again cover all five rows.
							if(this.gameObject.transform.name == "ToppingTool3"){
								if(NailMakeOver.Instance.nailCount == 1)
								{
									if(GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail3").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 2)
								{
									if(GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail2_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail2_3").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 3)
								{
									if(GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail3_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail3_3").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 4)
								{
									if(GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail4_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail4_3").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 5)
								{
									if(GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail5_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail5_3").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}

								if(GameObject.Find("DesignSample3").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton(); 
								}
								// A full Nail3 pins it to 1 and hides the other first-row nails
								// and SNail1 to SNail6.
								if(GameObject.Find("Nail3").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail2_3").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail2_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail2_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail2_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail3_3").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail3_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail3_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail3_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail4_3").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail4_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail4_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail4_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail5_3").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail5_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail5_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail5_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								
							}
							// ToppingTool4 uses DesignSample4 and the fourth nail of each row,
							// with the same guard, NextButton call and row clearing.
							if(this.gameObject.transform.name == "ToppingTool4"){
								if(NailMakeOver.Instance.nailCount == 1)
								{
									if(GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail4").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 2)
								{
									if(GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail2_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail2_4").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 3)
								{
									if(GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail3_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail3_4").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 4)
								{
									if(GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail4_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail4_4").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 5)
								{
									if(GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail5_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail5_4").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}

								if(GameObject.Find("DesignSample4").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton(); 
								}

								// A full Nail4 pins it to 1 and hides the first row's other nails
								// and SNail sprites.
								if(GameObject.Find("Nail4").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail2_4").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail2_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail2_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail2_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								} 
								if(GameObject.Find("Nail3_4").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail3_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail3_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail3_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail4_4").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail4_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail4_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail4_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail5_4").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail5_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail5_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail5_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								
							}
							// ToppingTool5 uses DesignSample5 and the fifth nail of each row,
							// following the same steps as the other four tools.
							if(this.gameObject.transform.name == "ToppingTool5"){
								if(NailMakeOver.Instance.nailCount == 1)
								{
									if(GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail5").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 2)
								{
									if(GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail2_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail2_5").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 3)
								{
									if(GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail3_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail3_5").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 4)
								{
									if(GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail4_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail4_5").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}
								if(NailMakeOver.Instance.nailCount == 5)
								{
									if(GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a <= 1f){
										GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a + 0.009f);
										GameObject.Find("Nail5_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("Nail5_5").GetComponent<tk2dSprite>().color.a + 0.009f);
									}
								}

								// Same repeated NextButton call as the other tools, here keyed on
								// DesignSample5.
								if(GameObject.Find("DesignSample5").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton(); 
								}
								if(GameObject.Find("Nail5").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail2_5").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail2_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail2_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail2_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail2_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail3_5").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail3_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail3_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail3_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail3_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								if(GameObject.Find("Nail4_5").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail4_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail4_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail4_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail4_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								// Last row, fifth nail: a full Nail5_5 hides Nail5_1 to Nail5_4
								// and SNail5_1 to SNail5_6.
								if(GameObject.Find("Nail5_5").GetComponent<tk2dSprite>().color.a >= 1f){
									GameObject.Find("Nail5_5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
									GameObject.Find("Nail5_1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									GameObject.Find("Nail5_4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									for(int x = 1; x <=6; x ++){
										GameObject.Find("SNail5_"+x).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									}
								}
								
							}
						}
					}
				}
			}
		}
		// The move event fires even on a frame where this component or its object was just
		// destroyed, because Destroy only takes effect at the end of the frame.
		if(ActionMoveEvent != null){
			ActionMoveEvent();
		}
	}

	/// <summary>
	/// Called when the button is released after a press on this object; it undoes what OnMouseDown
	/// set up and puts the object back at its home position.
	/// </summary>
	void OnMouseUp(){
		// Makes the system cursor visible on every release, whatever state it was in before.
		Cursor.visible = true; 
		// Resumes the tweens paused in OnMouseDown now that the drag has ended.
		iTween.Resume(this.gameObject);
		// Restores the local position captured in Start, so a tool dropped anywhere other than a
		// completed target goes back to its slot, including the z changed to -1 during the drag.
		this.gameObject.transform.localPosition = myPos;
		// In Spa1 the tube's cap is made opaque again; this runs only for tubes whose component
		// was not removed during the drag.
		if(Application.loadedLevelName == "Spa1"){
			if(this.gameObject.transform.name == "TubeGreen"){
				GameObject.Find("TubeGreenCap").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(this.gameObject.transform.name == "TubeYellow"){
				GameObject.Find("TubeYellowCap").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
		}
		// In Spa2 every item's hint circle is hidden again on release, using the same
		// item-to-circle mapping as OnMouseDown.
		if(Application.loadedLevelName == "Spa2"){
			if(this.gameObject.transform.name == "Item2"){
				GameObject.Find("Circle1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(this.gameObject.transform.name == "Item2_2"){
				GameObject.Find("Circle2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(this.gameObject.transform.name == "Item2_3"){
				GameObject.Find("Circle3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(this.gameObject.transform.name == "Item2_4"){
				GameObject.Find("Circle4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(this.gameObject.transform.name == "Item2_5"){
				GameObject.Find("Circle5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(this.gameObject.transform.name == "Item1"){
				GameObject.Find("Circle6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(this.gameObject.transform.name == "Item1_2"){
				GameObject.Find("Circle7").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(this.gameObject.transform.name == "Item1_3"){
				GameObject.Find("Circle8").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(this.gameObject.transform.name == "Item1_4"){
				GameObject.Find("Circle9").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(this.gameObject.transform.name == "Item1_5"){
				GameObject.Find("Circle10").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
		}
		// Listeners run after the object has been repositioned and the cues reset; the null check
		// skips the call when nothing is subscribed.
		if(ActionUpEvent != null)
		ActionUpEvent();
	}
}
