/*
 * Lets the player drag an object with the mouse and, in the NailMakeOver scene, turns that drag
 * into a gradual fade-in of sprites that depends on which item is held and on
 * NailMakeOver.Instance.nailCount. OnMouseDown stores the gap between the object and the cursor
 * and pauses the object's iTween animations. OnMouseDrag moves the object under the cursor every
 * frame and, while it sits inside a fixed rectangle, raises the alpha of the held item's
 * SimpleNail sprite together with one SNail sprite; once sprites reach full alpha it calls
 * NextButton and sets sibling sprites transparent. OnMouseUp puts the object back at the local
 * position saved in Start and resumes its animations. Each of the three mouse callbacks ends by
 * raising its own event for outside listeners.
 */
using UnityEngine;



/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects that have a collider, so this
/// attribute makes Unity add a BoxCollider when the script is attached and keeps that collider from
/// being removed while the script is on the object.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class DraggableNail : MonoBehaviour
{
    /// <summary>
    /// Only the z component of this vector is read: it is the depth handed to ScreenToWorldPoint in
    /// both OnMouseDown and OnMouseDrag, so the grab offset and every later drag position are
    /// converted at the same depth and the offset stays meaningful.
    /// </summary>
    Vector3 screenPoint;
    /// <summary>
    /// World-space gap between the object and the cursor at the moment of the click. Adding it back
    /// during the drag keeps the grabbed point under the cursor instead of jumping the object's
    /// pivot onto it. Example: object at (1, 2), click mapped to (0.5, 2), so offset is (0.5, 0); a
    /// later cursor point of (0, 0) then places the object at (0.5, 0).
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Local position captured in Start and written back by OnMouseUp, so a released object returns
    /// here rather than to where the current drag began. The field is public, so any other code
    /// that assigns it moves that return point.
    /// </summary>
    public Vector3 myPos;
    /// <summary>
    /// Plain int copy of the sprite's SortingOrder taken once in Start; later changes to the
    /// sprite's order are not reflected here.
    /// </summary>
    public int Sortorder;
    /// <summary>
    /// Latch for Pos during a drag: 0 means Pos is re-captured on the next drag frame, 1 means Pos
    /// still holds a position from an earlier frame and is left alone.
    /// </summary>
    int flag1 = 0;
    int flag2 = 0;
    int flagb = 0;
    /// <summary>
    /// Object position saved on a drag frame where flag1 was 0; each frame the current position is
    /// compared with it to tell whether the object has moved since it was captured.
    /// </summary>
    public Vector3 Pos;

    /// <summary>
    /// Raised as the last step of OnMouseDown, after the offset is stored and the object's iTween
    /// animations are paused.
    /// </summary>
    public event System.Action ActionDownEvent;
    /// <summary>
    /// Raised as the last step of every OnMouseDrag call, after the move and any fading, so
    /// handlers see this frame's position and sprite colours.
    /// </summary>
    public event System.Action ActionMoveEvent;
    /// <summary>
    /// Raised as the last step of OnMouseUp, after the cursor is shown, the animations are resumed
    /// and the object is put back at myPos.
    /// </summary>
    public event System.Action ActionUpEvent;

    /// <summary>
    /// Captures the resting position and the sprite's sorting order once, for use after any drag.
    /// </summary>
    void Start()
    {
        // localPosition is stored rather than world position, so the return point is relative to
        // the parent and follows the parent if the parent itself moves.
        myPos = transform.localPosition;
        // Needs a tk2dSprite on this same object; GetComponent returns null when there is none,
        // and reading SortingOrder from that null then throws.
        Sortorder = gameObject.GetComponent<tk2dSprite>().SortingOrder;
    }

    /// <summary>
    /// Begins a drag: records how far the object sits from the cursor, freezes its iTween motion
    /// and notifies listeners, in that order.
    /// </summary>
    void OnMouseDown()
    {
        // Mouse coordinates are in pixels; ScreenToWorldPoint converts them with Camera.main,
        // which needs a camera tagged MainCamera, using screenPoint.z as the depth. Subtracting
        // the result from the object's world position gives the offset that OnMouseDrag adds back
        // every frame.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

        // iTween.Pause halts this object's tweens without discarding them, and OnMouseUp resumes
        // them; while paused, no position tween on the object can move it against the cursor
        // during the drag.
        iTween.Pause(gameObject);

        // Checking for null first is required, because invoking an event that has no subscribers
        // throws a NullReferenceException.
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
    }

    /// <summary>
    /// Unity calls this every frame while the button stays held after a press on this object's
    /// collider. Each call moves the object, updates the Pos latch, and only in the NailMakeOver
    /// scene and inside a fixed rectangle runs the fading logic for the held item; ActionMoveEvent
    /// is raised at the end in every case.
    /// </summary>
    void OnMouseDrag()
    {
        // Rebuilds the screen point with the same depth used in OnMouseDown, so converting it
        // lands on the same plane the offset was measured on.
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

        // Adding the stored offset keeps the relative grab point fixed; with a zero offset the
        // object's pivot would sit exactly under the cursor.
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        // x and y come from the cursor but world z is fixed at -1 whatever depth the conversion
        // produced; OnMouseUp later restores the full local position, z included, so this override
        // lasts only while dragging.
        gameObject.transform.position = new Vector3(curPosition.x, curPosition.y, -1);
        // Trace of the latch: first drag frame, flag1 is 0, so Pos takes the current position and
        // flag1 becomes 1. If the next frame finds the object elsewhere, both flags drop to 0 and
        // Pos is refreshed on the frame after that; while the cursor stays still, Pos and flag1
        // are left unchanged.
        if (flag1 == 0)
        {
            // Captured after the move above, so Pos equals this frame's position and the
            // comparison below cannot reset the latch on the same frame it was set.
            Pos = transform.position;

            flag1 = 1;
        }
        // Unity's Vector3 inequality treats vectors closer than a very small distance as equal, so
        // tiny jitter below that threshold does not count as movement here.
        if (Pos != transform.position)
        {
            // Clearing flag1 makes the next drag frame record a fresh Pos; flag2 is cleared at the
            // same time.
            flag1 = 0;
            flag2 = 0;
        }
        // Compares the name of the loaded scene; in any other scene the drag only moves the object
        // and raises ActionMoveEvent, with no fading at all.
        if (Application.loadedLevelName == "NailMakeOver")
        {
            // Four strict tests form a rectangle in world space: x between -0.88 and 0.9 and y
            // between -2.23 and 0.58, edges excluded. Example: (0, -1) passes; (0.9, 0) fails on
            // the x upper bound, so fading pauses as soon as the object reaches the edge and
            // resumes when dragged back in.
            if (gameObject.transform.position.x > -0.88f)
            {
                if (gameObject.transform.position.y > -2.23f)
                {
                    if (gameObject.transform.position.x < 0.9f)
                    {
                        // The position tested is the one written a few lines above, so the
                        // rectangle check uses where the object is on this very frame, not where
                        // the drag began.
                        if (gameObject.transform.position.y < 0.58f)
                        {

                            // Each ItemN block follows one pattern for N from 1 to 6: fade
                            // SimpleNailN plus one sprite chosen by nailCount, call NextButton
                            // once SimpleNailN is fully opaque, then for each of five groups pin
                            // any fully opaque member of column N to 1 and make its siblings
                            // transparent. The names are distinct, so at most one block runs per
                            // frame.
                            if (gameObject.transform.name == "Item1")
                            {
                                // nailCount picks which sprite fades with SimpleNail1: 1 selects
                                // SNail1, and 2 to 5 select SNail2_1 to SNail5_1. Any other value
                                // skips fading entirely, while the NextButton check and the five
                                // group checks below still run.
                                if (NailMakeOver.Instance.nailCount == 1)
                                {
                                    // The guard reads SimpleNail1 only. Starting from alpha 0,
                                    // each drag frame inside the rectangle adds 0.009; after 111
                                    // frames alpha is about 0.999, still not above 1, so one more
                                    // step pushes it to about 1.008, and from then on the guard
                                    // stops further increases for SimpleNail1 and its partner.
                                    if (GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        // The new Color keeps RGB at full white and only carries
                                        // the alpha forward, so any earlier tint on this sprite is
                                        // replaced every frame it fades. Unity's Color does not
                                        // clamp here, which is why alpha can end slightly above 1.
                                        GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a + .009f);
                                        // SNail1 has no guard of its own and rises in step with
                                        // SimpleNail1; if both start at 0 they reach full alpha on
                                        // the same frame. If it starts higher, it keeps rising
                                        // past 1 until SimpleNail1 stops the pair.
                                        GameObject.Find("SNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail1").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 2 pairs SimpleNail1 with SNail2_1, the first member of
                                // the second group.
                                if (NailMakeOver.Instance.nailCount == 2)
                                {
                                    if (GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail2_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail2_1").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 3 pairs SimpleNail1 with SNail3_1, the first member of
                                // the third group.
                                if (NailMakeOver.Instance.nailCount == 3)
                                {
                                    if (GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail3_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail3_1").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 4 pairs SimpleNail1 with SNail4_1, the first member of
                                // the fourth group.
                                if (NailMakeOver.Instance.nailCount == 4)
                                {
                                    if (GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail4_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail4_1").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 5 pairs SimpleNail1 with SNail5_1, the first member of
                                // the fifth group.
                                if (NailMakeOver.Instance.nailCount == 5)
                                {
                                    if (GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail5_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail5_1").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // Runs on every drag frame while SimpleNail1 is at or above full
                                // alpha and the object is inside the rectangle, so NextButton is
                                // called repeatedly for as long as the drag continues there, not
                                // just once. On the frame alpha crosses 1, the call happens right
                                // after the step above.
                                if (GameObject.Find("SimpleNail1").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    // Reaches the NailMakeOver component through the object named
                                    // NailMakeOver, while nailCount was read through
                                    // NailMakeOver.Instance; that object must exist and be active,
                                    // since GameObject.Find returns null otherwise and the
                                    // GetComponent call on it then throws.
                                    GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton();
                                }
                                // These five group checks run regardless of nailCount, so a group
                                // member that reached full alpha earlier keeps re-hiding its
                                // siblings on every later drag frame of this item. Every name used
                                // below must resolve to an active object with a tk2dSprite, or the
                                // chained calls throw.
                                if (GameObject.Find("SNail1").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    // Pinning alpha to exactly 1 removes the overshoot left by the
                                    // fade, such as 1.008, so the sprite ends fully opaque at a
                                    // clean value.
                                    GameObject.Find("SNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    // SNail2 to SNail6 are the other members of the first group;
                                    // setting them to alpha 0 leaves SNail1 as the only visible
                                    // choice there.
                                    GameObject.Find("SNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Builds the names Nail1 to Nail5 and makes each transparent,
                                    // so the choice revealed in the first group is not drawn over
                                    // by those sprites.
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Same pinning for the second group when SNail2_1 is full: it is
                                // set to 1, SNail2_2 to SNail2_6 to 0, and the loop clears Nail2_1
                                // to Nail2_5.
                                if (GameObject.Find("SNail2_1").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail2_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail2_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // The string concatenation yields Nail2_1 through Nail2_5 for
                                    // i from 1 to 5.
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail2_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Third group: a full SNail3_1 hides SNail3_2 to SNail3_6 and
                                // Nail3_1 to Nail3_5.
                                if (GameObject.Find("SNail3_1").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail3_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail3_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail3_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fourth group: a full SNail4_1 hides SNail4_2 to SNail4_6 and
                                // Nail4_1 to Nail4_5.
                                if (GameObject.Find("SNail4_1").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail4_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail4_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail4_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fifth group: a full SNail5_1 hides SNail5_2 to SNail5_6 and
                                // Nail5_1 to Nail5_5.
                                if (GameObject.Find("SNail5_1").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail5_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail5_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail5_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }

                            }
                            // Item2 uses SimpleNail2 and column 2 of every group: SNail2 for
                            // nailCount 1, then SNail2_2, SNail3_2, SNail4_2 and SNail5_2 for
                            // nailCount 2 to 5.
                            if (gameObject.transform.name == "Item2")
                            {
                                // The first group's member for this item is SNail2, a different
                                // object from SNail2_2 in the second group, even though both names
                                // start the same way.
                                if (NailMakeOver.Instance.nailCount == 1)
                                {
                                    // As with Item1, the SimpleNail2 alpha alone gates the fade;
                                    // once it passes 1 no member of column 2 fades further while
                                    // this item is dragged.
                                    if (GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a + .009f);
                                        // Rises in step with SimpleNail2 by 0.009 per frame and
                                        // has no guard of its own.
                                        GameObject.Find("SNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail2").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 2 pairs SimpleNail2 with SNail2_2.
                                if (NailMakeOver.Instance.nailCount == 2)
                                {
                                    if (GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail2_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail2_2").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 3 pairs SimpleNail2 with SNail3_2.
                                if (NailMakeOver.Instance.nailCount == 3)
                                {
                                    if (GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail3_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail3_2").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 4 pairs SimpleNail2 with SNail4_2.
                                if (NailMakeOver.Instance.nailCount == 4)
                                {
                                    if (GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail4_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail4_2").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 5 pairs SimpleNail2 with SNail5_2.
                                if (NailMakeOver.Instance.nailCount == 5)
                                {
                                    if (GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail5_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail5_2").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // Once SimpleNail2 is at or above 1, NextButton is called on every
                                // drag frame inside the rectangle, as in the Item1 block.
                                if (GameObject.Find("SimpleNail2").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton();
                                }
                                // A full SNail2 is pinned to 1 and SNail1, SNail3, SNail4, SNail5
                                // and SNail6 are set to 0, so choosing Item2 hides whatever
                                // another item revealed in the first group.
                                if (GameObject.Find("SNail2").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Clears Nail1 to Nail5, the same set cleared when any member
                                    // of the first group wins.
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Second group with SNail2_2 winning: SNail2_1 and SNail2_3 to
                                // SNail2_6 go transparent, and Nail2_1 to Nail2_5 are cleared.
                                if (GameObject.Find("SNail2_2").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail2_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail2_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail2_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Third group with SNail3_2 winning over SNail3_1 and SNail3_3 to
                                // SNail3_6, plus clearing Nail3_1 to Nail3_5.
                                if (GameObject.Find("SNail3_2").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail3_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail3_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail3_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fourth group with SNail4_2 winning over its five siblings, plus
                                // clearing Nail4_1 to Nail4_5.
                                if (GameObject.Find("SNail4_2").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail4_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail4_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail4_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fifth group with SNail5_2 winning over its five siblings, plus
                                // clearing Nail5_1 to Nail5_5.
                                if (GameObject.Find("SNail5_2").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail5_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail5_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail5_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }

                            }
                            // Item3 uses SimpleNail3 and column 3: SNail3 for nailCount 1, then
                            // SNail2_3, SNail3_3, SNail4_3 and SNail5_3 for nailCount 2 to 5.
                            if (gameObject.transform.name == "Item3")
                            {
                                // Each nailCount case adds 0.009 to SimpleNail3 and to the one
                                // matching column-3 sprite while SimpleNail3 is at or below 1.
                                if (NailMakeOver.Instance.nailCount == 1)
                                {
                                    if (GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail3").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 2 pairs SimpleNail3 with SNail2_3.
                                if (NailMakeOver.Instance.nailCount == 2)
                                {
                                    if (GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail2_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail2_3").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 3 pairs SimpleNail3 with SNail3_3.
                                if (NailMakeOver.Instance.nailCount == 3)
                                {
                                    if (GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail3_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail3_3").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 4 pairs SimpleNail3 with SNail4_3.
                                if (NailMakeOver.Instance.nailCount == 4)
                                {
                                    if (GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail4_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail4_3").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 5 pairs SimpleNail3 with SNail5_3.
                                if (NailMakeOver.Instance.nailCount == 5)
                                {
                                    if (GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail5_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail5_3").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // NextButton fires on every frame SimpleNail3 stays at or above 1
                                // during a drag inside the rectangle.
                                if (GameObject.Find("SimpleNail3").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton();
                                }
                                // A full SNail3 is pinned to 1 and every other first-group member,
                                // SNail1, SNail2, SNail4, SNail5 and SNail6, is hidden along with
                                // Nail1 to Nail5.
                                if (GameObject.Find("SNail3").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Second group with SNail2_3 winning: SNail2_1, SNail2_2,
                                // SNail2_4, SNail2_5 and SNail2_6 go to alpha 0, and Nail2_1 to
                                // Nail2_5 are cleared.
                                if (GameObject.Find("SNail2_3").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail2_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail2_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail2_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Third group with SNail3_3 winning over its five siblings, and
                                // Nail3_1 to Nail3_5 cleared.
                                if (GameObject.Find("SNail3_3").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail3_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail3_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail3_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fourth group with SNail4_3 winning over its five siblings, and
                                // Nail4_1 to Nail4_5 cleared.
                                if (GameObject.Find("SNail4_3").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail4_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail4_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail4_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fifth group with SNail5_3 winning over its five siblings, and
                                // Nail5_1 to Nail5_5 cleared.
                                if (GameObject.Find("SNail5_3").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail5_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail5_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail5_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }

                            }
                            // Item4 uses SimpleNail4 and column 4: SNail4 for nailCount 1, then
                            // SNail2_4, SNail3_4, SNail4_4 and SNail5_4 for nailCount 2 to 5.
                            if (gameObject.transform.name == "Item4")
                            {
                                // nailCount 1 pairs SimpleNail4 with SNail4 of the first group,
                                // which differs from SNail4_4 used when nailCount is 4.
                                if (NailMakeOver.Instance.nailCount == 1)
                                {
                                    if (GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail4").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 2 pairs SimpleNail4 with SNail2_4.
                                if (NailMakeOver.Instance.nailCount == 2)
                                {
                                    if (GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail2_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail2_4").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 3 pairs SimpleNail4 with SNail3_4.
                                if (NailMakeOver.Instance.nailCount == 3)
                                {
                                    if (GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail3_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail3_4").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 4 pairs SimpleNail4 with SNail4_4.
                                if (NailMakeOver.Instance.nailCount == 4)
                                {
                                    if (GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail4_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail4_4").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 5 pairs SimpleNail4 with SNail5_4.
                                if (NailMakeOver.Instance.nailCount == 5)
                                {
                                    if (GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail5_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail5_4").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // NextButton fires on every frame SimpleNail4 stays at or above 1
                                // during a drag inside the rectangle.
                                if (GameObject.Find("SimpleNail4").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton();
                                }
                                // A full SNail4 is pinned to 1; SNail1, SNail2, SNail3, SNail5 and
                                // SNail6 are hidden along with Nail1 to Nail5.
                                if (GameObject.Find("SNail4").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Second group with SNail2_4 winning over SNail2_1 to SNail2_3,
                                // SNail2_5 and SNail2_6, and Nail2_1 to Nail2_5 cleared.
                                if (GameObject.Find("SNail2_4").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail2_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail2_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail2_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Third group with SNail3_4 winning over its five siblings, and
                                // Nail3_1 to Nail3_5 cleared.
                                if (GameObject.Find("SNail3_4").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail3_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail3_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail3_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fourth group with SNail4_4 winning over its five siblings, and
                                // Nail4_1 to Nail4_5 cleared.
                                if (GameObject.Find("SNail4_4").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail4_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail4_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail4_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fifth group with SNail5_4 winning over its five siblings, and
                                // Nail5_1 to Nail5_5 cleared.
                                if (GameObject.Find("SNail5_4").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail5_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail5_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail5_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }

                            }
                            // Item5 uses SimpleNail5 and column 5: SNail5 for nailCount 1, then
                            // SNail2_5, SNail3_5, SNail4_5 and SNail5_5 for nailCount 2 to 5.
                            if (gameObject.transform.name == "Item5")
                            {
                                // nailCount 1 pairs SimpleNail5 with SNail5 of the first group,
                                // distinct from SNail5_5 used when nailCount is 5.
                                if (NailMakeOver.Instance.nailCount == 1)
                                {
                                    if (GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail5").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 2 pairs SimpleNail5 with SNail2_5.
                                if (NailMakeOver.Instance.nailCount == 2)
                                {
                                    if (GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail2_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail2_5").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 3 pairs SimpleNail5 with SNail3_5.
                                if (NailMakeOver.Instance.nailCount == 3)
                                {
                                    if (GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail3_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail3_5").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 4 pairs SimpleNail5 with SNail4_5.
                                if (NailMakeOver.Instance.nailCount == 4)
                                {
                                    if (GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail4_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail4_5").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 5 pairs SimpleNail5 with SNail5_5.
                                if (NailMakeOver.Instance.nailCount == 5)
                                {
                                    if (GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail5_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail5_5").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // NextButton fires on every frame SimpleNail5 stays at or above 1
                                // during a drag inside the rectangle.
                                if (GameObject.Find("SimpleNail5").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton();
                                }
                                // A full SNail5 is pinned to 1; SNail1 to SNail4 and SNail6 are
                                // hidden along with Nail1 to Nail5.
                                if (GameObject.Find("SNail5").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Second group with SNail2_5 winning over SNail2_1 to SNail2_4 and
                                // SNail2_6, and Nail2_1 to Nail2_5 cleared.
                                if (GameObject.Find("SNail2_5").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail2_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail2_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail2_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Third group with SNail3_5 winning over its five siblings, and
                                // Nail3_1 to Nail3_5 cleared.
                                if (GameObject.Find("SNail3_5").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail3_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail3_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail3_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fourth group with SNail4_5 winning over its five siblings, and
                                // Nail4_1 to Nail4_5 cleared.
                                if (GameObject.Find("SNail4_5").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail4_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail4_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail4_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fifth group with SNail5_5 winning over its five siblings, and
                                // Nail5_1 to Nail5_5 cleared.
                                if (GameObject.Find("SNail5_5").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail5_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail5_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail5_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }

                            }
                            // Item6 uses SimpleNail6 and column 6: SNail6 for nailCount 1, then
                            // SNail2_6, SNail3_6, SNail4_6 and SNail5_6 for nailCount 2 to 5; this
                            // is the last member of each group.
                            if (gameObject.transform.name == "Item6")
                            {
                                // nailCount 1 pairs SimpleNail6 with SNail6.
                                if (NailMakeOver.Instance.nailCount == 1)
                                {
                                    if (GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail6").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 2 pairs SimpleNail6 with SNail2_6.
                                if (NailMakeOver.Instance.nailCount == 2)
                                {
                                    if (GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail2_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail2_6").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 3 pairs SimpleNail6 with SNail3_6.
                                if (NailMakeOver.Instance.nailCount == 3)
                                {
                                    if (GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail3_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail3_6").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 4 pairs SimpleNail6 with SNail4_6.
                                if (NailMakeOver.Instance.nailCount == 4)
                                {
                                    if (GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail4_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail4_6").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // nailCount 5 pairs SimpleNail6 with SNail5_6.
                                if (NailMakeOver.Instance.nailCount == 5)
                                {
                                    if (GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a + .009f);
                                        GameObject.Find("SNail5_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("SNail5_6").GetComponent<tk2dSprite>().color.a + .009f);

                                    }
                                }
                                // NextButton fires on every frame SimpleNail6 stays at or above 1
                                // during a drag inside the rectangle.
                                if (GameObject.Find("SimpleNail6").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("NailMakeOver").GetComponent<NailMakeOver>().NextButton();
                                }
                                // A full SNail6 is pinned to 1; SNail1 to SNail5 are hidden along
                                // with Nail1 to Nail5.
                                if (GameObject.Find("SNail6").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Second group with SNail2_6 winning over SNail2_1 to SNail2_5,
                                // and Nail2_1 to Nail2_5 cleared.
                                if (GameObject.Find("SNail2_6").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail2_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail2_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail2_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail2_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Third group with SNail3_6 winning over SNail3_1 to SNail3_5, and
                                // Nail3_1 to Nail3_5 cleared.
                                if (GameObject.Find("SNail3_6").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail3_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail3_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail3_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail3_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fourth group with SNail4_6 winning over SNail4_1 to SNail4_5,
                                // and Nail4_1 to Nail4_5 cleared.
                                if (GameObject.Find("SNail4_6").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail4_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail4_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail4_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail4_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }
                                // Fifth group with SNail5_6 winning over SNail5_1 to SNail5_5, and
                                // Nail5_1 to Nail5_5 cleared.
                                if (GameObject.Find("SNail5_6").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("SNail5_6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("SNail5_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("SNail5_5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    for (int i = 1; i <= 5; i++)
                                    {
                                        GameObject.Find("Nail5_" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    }

                                }

                            }
                        }
                    }
                }
            }
        }

        // Sits outside the scene and rectangle checks, so listeners hear about every drag frame,
        // including frames in other scenes or outside the fading area.
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
    }

    /// <summary>
    /// Ends a drag: shows the cursor, lets paused tweens continue, snaps the object back to its
    /// saved local position, then notifies listeners.
    /// </summary>
    void OnMouseUp()
    {

        // Sets the system cursor visible on release, whatever its state was during the drag.
        Cursor.visible = true;

        // Resumes the tweens paused in OnMouseDown. This happens before the position reset below,
        // so the reset is the last write to the position in this call.
        iTween.Resume(gameObject);
        // Returns the object to the local position recorded in Start, undoing both the drag and
        // the z of -1 forced while dragging; sprite alpha changes made during the drag are not
        // undone.
        gameObject.transform.localPosition = myPos;

        // Same null guard as the other events, since raising an event with no subscribers would
        // throw.
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
    }
}
