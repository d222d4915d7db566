/*
 * Lets the player drag sprites with the mouse and runs scene-specific reactions from Unity's
 * OnMouseDown, OnMouseDrag and OnMouseUp callbacks. On press, the code stores the grab offset and
 * saves the object's start position in the static setPosOnUP. It then stops idle tweens, raises
 * sorting orders, toggles hint arrows and plays pick sounds, chosen by object name, tag and
 * Application.loadedLevel. Each drag frame moves the object under the pointer; when it sits inside
 * a named target's renderer bounds, the code fades sprites step by step, snaps or tweens the
 * object into place, sets GameManager flags and often removes this component so the object stops
 * responding. On release, the object returns to setPosOnUP, some pulse effects come back and some
 * hints are undone, and every callback raises its matching Action event before it returns.
 */
using UnityEngine;
using System;

/// <summary>
/// Unity sends the OnMouse callbacks only to objects with a collider under the pointer. Requiring a
/// BoxCollider2D makes Unity add one whenever this script is attached, so the press, drag and
/// release handlers below can fire.
/// </summary>
[RequireComponent(typeof(BoxCollider2D))]
public class DDrag : MonoBehaviour
{
    /// <summary>
    /// Only its z is read, as the screen-space depth handed to ScreenToWorldPoint. No method in
    /// this class assigns it, so that depth stays at the default 0 for every conversion.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// World-space gap between the object and the pointer at press time. Adding it back on every
    /// drag keeps the grabbed spot under the pointer instead of jumping the pivot to it. Example:
    /// object at x = 2 and pointer mapping to x = 1.5 gives offset.x = 0.5, so a later pointer at x
    /// = 3 places the object at x = 3.5.
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Static, so every DDrag instance shares this one slot. Each press overwrites it with the
    /// pressed object's position, and OnMouseUp moves whichever object is released back there. This
    /// holds only while one object is dragged at a time; a second press before the first release
    /// would replace the first object's start point.
    /// </summary>
    public static Vector2 setPosOnUP;
    /// <summary>
    /// Sprites whose sorting order dragdisable resets. Each element needs a tk2dSprite component,
    /// or GetComponent returns null and the assignment throws.
    /// </summary>
    public GameObject[] insect;
    /// <summary>
    /// Raised once at the end of OnMouseDown, after all press reactions have run. The null test
    /// before invoking means the event is optional; nothing happens while no handler is subscribed.
    /// </summary>
    public event Action ActionDownEvent;
    /// <summary>
    /// Raised once per OnMouseDrag call, including the early-return path for tool4. Subscribers
    /// therefore see one notification per drag frame.
    /// </summary>
    public event Action ActionMoveEvent;
    /// <summary>
    /// Raised at the very end of OnMouseUp, after the object has been put back at setPosOnUP and
    /// all release reactions have run.
    /// </summary>
    public event Action ActionUpEvent;

    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Sets sorting order 21 on every sprite in insect. With an empty array the loop body never
    /// runs and nothing changes.
    /// </summary>
    void dragdisable()
    {
        foreach (GameObject item in insect)
        {
            item.gameObject.GetComponent<tk2dSprite>().SortingOrder = 21;

        }
    }
    /// <summary>
    /// Runs once when the button goes down over this object's collider, before any OnMouseDrag
    /// call. The ordering matters because offset and setPosOnUP, which drag and release read, are
    /// only set here. None of the name, tag and scene checks below is chained with else, so one
    /// object can match several of them and all of those reactions run.
    /// </summary>
    void OnMouseDown()
    {
        {
            // Object position minus the pointer's world point, taken at screen depth
            // screenPoint.z. OnMouseDrag and OnMouseUp add this same offset back, so the object
            // keeps its grab point relative to the pointer.
            offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
            Vector3 curscreenpoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
            // Because offset was just derived from this same pointer reading, curposition equals
            // the object's current position here. The scene-8 move below therefore keeps x and y,
            // and the Vector2 conversion only sets z to 0.
            Vector3 curposition = Camera.main.ScreenToWorldPoint(curscreenpoint) + offset;
            // Saved before any branch below can move the object, so OnMouseUp can restore the
            // exact spot where the drag began.
            setPosOnUP = gameObject.transform.position;

            // Scene with build index 8 places objects as flat Vector2 values, here and in the drag
            // and release handlers alike.
            if (Application.loadedLevel == 8)
            {
                gameObject.transform.position = new Vector2(curposition.x, curposition.y);
            }
            // Pressing conect1 ends its idle tween and removes the ScaleBtnEffect12 pulse, then
            // resets its scale so it is not left at whatever size the pulse had reached. It also
            // plays PickSound1. Every GameObject.Find call in this class needs an active object
            // with that exact name in the scene; otherwise Find returns null and the chained call
            // throws.
            if (gameObject.transform.name == "conect1")
            {
                iTween.Stop(GameObject.Find("conect1"));
                Destroy(GameObject.Find("conect1").GetComponent<ScaleBtnEffect12>());
                GameObject.Find("conect1").transform.localScale = new Vector2(1, 1);
                GameObject.Find("PickSound1").GetComponent<AudioSource>().Play();
            }
            // Same handling as conect1, but the reset scale keeps x at -1, so conect2 stays
            // mirrored horizontally after its pulse is removed.
            if (gameObject.transform.name == "conect2")
            {
                iTween.Stop(GameObject.Find("conect2"));
                Destroy(GameObject.Find("conect2").GetComponent<ScaleBtnEffect12>());
                GameObject.Find("conect2").transform.localScale = new Vector2(-1, 1);
                GameObject.Find("PickSound1").GetComponent<AudioSource>().Play();
            }
            // Stops knife's tween and removes its pulse so it holds still while the player drags
            // it toward Rect22.
            if (gameObject.transform.name == "knife")
            {
                iTween.Stop(GameObject.Find("knife"));
                Destroy(GameObject.Find("knife").GetComponent<ScaleBtnEffect12>());
            }
            // Objects tagged Player only have their own tween stopped. This branch acts on
            // gameObject directly rather than looking the object up by name.
            if (gameObject.transform.tag == "Player")
            {
                iTween.Stop(gameObject);
            }
            // Sets the mixer to 0.6 scale as soon as it is picked up, the same scale OnMouseDrag
            // reapplies when the mixer snaps into Rect11.
            if (gameObject.transform.name == "mixer")
            {
                iTween.Stop(GameObject.Find("mixer"));

                GameObject.Find("mixer").transform.localScale = new Vector2(.6f, .6f);
            }
            // In scene 3, picking up tool1 to tool4 stops each tool's tween and removes its pulse.
            // OnMouseUp adds the pulse back only for tool2, tool3 and tool5, so tool1 and tool4
            // stay still after release.
            if (Application.loadedLevel == 3)
            {
                if (gameObject.transform.name == "tool1")
                {
                    iTween.Stop(GameObject.Find("tool1"));
                    Destroy(GameObject.Find("tool1").GetComponent<ScaleBtnEffect12>());
                }
                if (gameObject.transform.name == "tool2")
                {
                    iTween.Stop(GameObject.Find("tool2"));
                    Destroy(GameObject.Find("tool2").GetComponent<ScaleBtnEffect12>());
                }
                if (gameObject.transform.name == "tool3")
                {
                    iTween.Stop(GameObject.Find("tool3"));
                    Destroy(GameObject.Find("tool3").GetComponent<ScaleBtnEffect12>());
                }
                if (gameObject.transform.name == "tool4")
                {
                    iTween.Stop(GameObject.Find("tool4"));
                    Destroy(GameObject.Find("tool4").GetComponent<ScaleBtnEffect12>());
                }
            }

            // Pressing b2, b3 or b4 stops its pulse and sets the matching GameManager Test flag,
            // which other code can read. There is no b1 branch here.
            if (gameObject.transform.name == "b2")
            {

                iTween.Stop(GameObject.Find("b2"));
                Destroy(GameObject.Find("b2").GetComponent<ScaleBtnEffect12>());
                GameManager.Instance.Test2 = true;
            }
            if (gameObject.transform.name == "b3")
            {

                iTween.Stop(GameObject.Find("b3"));
                Destroy(GameObject.Find("b3").GetComponent<ScaleBtnEffect12>());
                GameManager.Instance.Test3 = true;
            }
            if (gameObject.transform.name == "b4")
            {

                iTween.Stop(GameObject.Find("b4"));
                Destroy(GameObject.Find("b4").GetComponent<ScaleBtnEffect12>());
                GameManager.Instance.Test4 = true;
            }
            // Raises the pressed d1 to d4 sprite to sorting order 121 so it draws above
            // lower-ordered sprites while it is dragged. Nothing in this class lowers it again.
            if (gameObject.transform.name == "d1")
            {
                GameObject.Find("d1").GetComponent<tk2dSprite>().SortingOrder = 121;
            }
            if (gameObject.transform.name == "d2")
            {
                GameObject.Find("d2").GetComponent<tk2dSprite>().SortingOrder = 121;
            }
            if (gameObject.transform.name == "d3")
            {
                GameObject.Find("d3").GetComponent<tk2dSprite>().SortingOrder = 121;
            }
            if (gameObject.transform.name == "d4")
            {
                GameObject.Find("d4").GetComponent<tk2dSprite>().SortingOrder = 121;
            }

            // Scene 4 hint handling: each tool hides its guiding arrow and shows the next hint
            // sprite by setting alpha to 1. Releasing the tool does not undo this in scene 4; the
            // release handler only undoes it in scene 41.
            if (Application.loadedLevel == 4)
            {
                if (gameObject.transform.name == "tool1")
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("indication1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                    GameObject.Find("indication2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                    GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                    // Drops tray1 to a fixed local position with a bounce ease. The tween starts
                    // after 0.1 s and lasts 1 s, and it is started again on every press of tool1.
                    iTween.MoveTo(GameObject.Find("tray1"), iTween.Hash("x", -1.61f, "y", -1.372696f, "islocal", true, "time", 1f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutBounce));
                    GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
                }
                if (gameObject.transform.name == "tool2")
                {
                    GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                }
                if (gameObject.transform.name == "tool3")
                {
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("cicrlce").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                }
                if (gameObject.transform.name == "tool4")
                {
                    GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("lastarrrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                }
            }

            // In scene 5, holding any of item2, item4, item5 or item6 shows the shared arrow
            // sprite. OnMouseDrag hides it again once the item lands inside BG or BG1.
            if (Application.loadedLevel == 5)
            {

                if (gameObject.transform.name == "item6")
                {

                    GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);

                }
                if (gameObject.transform.name == "item2")
                {

                    GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);

                }
                if (gameObject.transform.name == "item4")
                {

                    GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);

                }
                if (gameObject.transform.name == "item5")
                {

                    GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);

                }
            }
            // Scene 6 mirrors scene 4's arrow swaps. The difference is that tool1 and tool2 both
            // reveal the same indication sprite, and there is no tray tween.
            if (Application.loadedLevel == 6)
            {
                if (gameObject.transform.name == "tool1")
                {
                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                    GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
                }
                if (gameObject.transform.name == "tool2")
                {
                    GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);

                }
                if (gameObject.transform.name == "tool3")
                {
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("cicrlce").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                }
                if (gameObject.transform.name == "tool4")
                {
                    GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                    GameObject.Find("lastarrrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                }

            }
            // Scenes 13 and 14 each have one tool, blendor or spoon, whose press hides Arrow2 and
            // shows Arrow1.
            if (Application.loadedLevel == 13)
            {
                if ((gameObject.transform.name == "blendor"))
                {
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                    GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                }
            }
            if (Application.loadedLevel == 14)
            {
                if ((gameObject.transform.name == "spoon"))
                {
                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                    GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                }
            }
            // These tag checks do not depend on the scene or on the object's name. Any of the five
            // ingredient tags shows Arrow6, plays pickingsound and raises the held sprite's
            // sorting order: 11 for most tags, 13 for strawbery.
            if (gameObject.transform.tag == "strawberybox")
            {
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
            }
            if (gameObject.transform.tag == "butter")
            {
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
            }
            if (gameObject.transform.tag == "oil")
            {
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
            }
            if (gameObject.transform.tag == "egg")
            {
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
            }
            if (gameObject.transform.tag == "strawbery")
            {
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                gameObject.GetComponent<tk2dSprite>().SortingOrder = 13;
                GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
            }



            // Fires after every press reaction above has run, so subscribers see the updated
            // sprites and flags.
            if (ActionDownEvent != null) ActionDownEvent();
        }


    }



    /// <summary>
    /// Private yet reachable, because iTween calls it by name through SendMessage on the
    /// oncompletetarget, which is this script's object. It runs when tool4 finishes its path tween
    /// from the drag handler, then moves tool4 linearly over 1 s to local (0, -3.13102) and chains
    /// nextscene141 the same way.
    /// </summary>
    void nextscene()
    {
        iTween.MoveTo(GameObject.Find("tool4"), iTween.Hash("x", -0f, "y", -3.13102f, "islocal", true, "time", 1, "easeType", iTween.EaseType.linear, "oncomplete", "nextscene141", "oncompletetarget", gameObject));

    }
    /// <summary>
    /// Final step of the tool4 chain: stops the tool4 particles and gives tool4 a fresh
    /// ScaleBtnEffect12 pulse. Each call adds another component, since there is no check for an
    /// existing one here.
    /// </summary>
    void nextscene141()
    {

        GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("tool4").AddComponent<ScaleBtnEffect12>();

    }
    /// <summary>
    /// Unity calls this every frame while the button stays held after a press on this collider. The
    /// object is moved first, then each named block checks whether curposition lies inside a target
    /// and reacts. Several blocks can match the same object in one call; tool2 and tool3, for
    /// example, appear under more than one scene test.
    /// </summary>
    void OnMouseDrag()
    {
        Vector3 curscreenpoint;

        float  x = Input.mousePosition.x;
        curscreenpoint = new Vector3(x, Input.mousePosition.y, screenPoint.z);
        // The pointer's world point plus the press offset, so the grab point stays under the
        // pointer. With an unmoving camera the z part stays at its press-time value, because the
        // screen depth is constant.
        Vector3 curposition = Camera.main.ScreenToWorldPoint(curscreenpoint) + offset;
        // Placement rules: scene 8 flattens to a Vector2 (z = 0); tractor2 follows only
        // horizontally, with y fixed at 0.43; every other object takes the full curposition.
        if (Application.loadedLevel == 8)
        {
            gameObject.transform.position = new Vector2(curposition.x, curposition.y);
        }
        else if (gameObject.transform.name == "tractor2")
        {
            GameObject.Find("tractor2").transform.position = (new Vector2(curposition.x, 0.43f));
        }
        else
        {
            // Assigned before any target test, so the checks below see the object already at its
            // new spot this frame.
            gameObject.transform.position = curposition;
        }
        // Every hit test in this method uses four nested strict comparisons against a target
        // renderer's world-space bounds, on x and y only, with z ignored. A point exactly on an
        // edge does not count. The point tested is curposition, the object's placement including
        // the grab offset, not the raw pointer.
        if (gameObject.transform.name == "mixer")
        {


            if (curposition.x > ((GameObject.Find("Rect11").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect11").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect11").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect11").GetComponent<Renderer>().bounds).max).y)
                        {

                            // Removing this component ends the drag: from the next frame the
                            // object gets no more OnMouseDrag or OnMouseUp calls. OnMouseUp
                            // therefore never restores setPosOnUP, and the snapped position below
                            // stays. Several later blocks rely on the same effect.
                            Destroy(GameObject.Find("mixer").GetComponent<DDrag>());


                            // The snap uses localPosition, so the mixer lands relative to its
                            // parent rather than at a world point.
                            GameObject.Find("mixer").transform.localPosition = new Vector2(-0.05810371f, 0.128384f);
                            GameObject.Find("mixer").transform.localScale = new Vector2(.6f, .6f);

                        }
                    }
                }
            }
        }
        // The knife has four drop slots that share the single Rect22 area. The GameManager flags
        // check21 to check24 decide which slot is active. Each block tests the same bounds and
        // acts only if its own flag is true.
        if (gameObject.transform.name == "knife")
        {
            if (curposition.x > ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).max).y)
                        {
                            // A slot fires only when its flag is already true, which must be set
                            // outside this class. If several flags are true at once, each block
                            // runs in turn, every one clears its flag, and the last one's position
                            // is where the knife stays.
                            if (GameManager.Instance.check21)
                            {
                                Destroy(GameObject.Find("knife").GetComponent<DDrag>());


                                GameObject.Find("knife").transform.localPosition = new Vector2(1.250797f, 0.5231265f);
                                // Clearing the flag keeps this slot from firing again on a later
                                // drag of the same knife.
                                GameManager.Instance.check21 = false;
                            }
                        }
                    }
                }
            }
            // Second slot: same Rect22 test, gated by check22, with its own snap position.
            if (curposition.x > ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).max).y)
                        {
                            if (GameManager.Instance.check22)
                            {
                                Destroy(GameObject.Find("knife").GetComponent<DDrag>());


                                GameObject.Find("knife").transform.localPosition = new Vector2(0.6828139f, 0.116248f);

                                GameManager.Instance.check22 = false;
                            }
                        }
                    }
                }
            }
            // Third slot, gated by check23.
            if (curposition.x > ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).max).y)
                        {
                            if (GameManager.Instance.check23)
                            {
                                Destroy(GameObject.Find("knife").GetComponent<DDrag>());


                                GameObject.Find("knife").transform.localPosition = new Vector2(2.023925f, 0.03721631f);

                                GameManager.Instance.check23 = false;
                            }
                        }
                    }
                }
            }
            // Fourth slot, gated by check24.
            if (curposition.x > ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect22").GetComponent<Renderer>().bounds).max).y)
                        {
                            if (GameManager.Instance.check24)
                            {
                                Destroy(GameObject.Find("knife").GetComponent<DDrag>());


                                GameObject.Find("knife").transform.localPosition = new Vector2(2.110817f, 0.2463640f);

                                GameManager.Instance.check24 = false;
                            }
                        }
                    }
                }
            }
        }






        // While the shower is dragged anywhere inside bg, colour1 fades one step per frame along
        // with the sound and particles. When the fade ends, the shower object is removed.
        if (gameObject.transform.name == "shower")
        {

            if (curposition.x > ((GameObject.Find("bg").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("bg").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("bg").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("bg").GetComponent<Renderer>().bounds).max).y)
                        {
                            // Each drag frame inside the area subtracts 0.005 alpha while it is
                            // above 0.1. Starting from 1, that takes about (1 - 0.1) / 0.005 = 180
                            // frames. Frames where the pointer is outside bg, or where the mouse
                            // is not held, do not advance the fade.
                            if ((GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a) > 0.1f)
                            {
                                // Rebuilding the colour sets red, green and blue to 1, so any tint
                                // on colour1 is replaced by white and only alpha carries over.
                                GameObject.Find("colour1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a - 0.005f);
                                // Starting the sound only when it is not already playing keeps it
                                // from restarting from the beginning on every drag frame.
                                if (!GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("brushsound").GetComponent<AudioSource>().Play();
                                }
                                if (!GameObject.Find("tool1particles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("tool1particles").GetComponent<ParticleSystem>().Play();
                                }
                            }

                            else if ((GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a) <= .2f)
                            {
                                // This else-if is reached only once alpha is at or below 0.1, so
                                // its 0.2 test always holds there. The finish sequence stops the
                                // sound and particles and clears alpha to exactly 0.
                                if (GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("brushsound").GetComponent<AudioSource>().Stop();
                                }
                                GameObject.Find("tool1particles").GetComponent<ParticleSystem>().Stop();
                                GameObject.Find("colour1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                // Destroy takes effect at the end of the frame, so the rest of
                                // this call still runs with the shower present. The check1 flag
                                // below is still set on this same frame.
                                Destroy(GameObject.Find("shower").GetComponent<DDrag>());
                                Destroy(GameObject.Find("shower"));
                                GameManager.Instance.check1 = true;
                            }



                        }

                    }
                }

            }
        }






        // The brush cleans three separate mud patches, each with its own target area: Rect/mud1
        // sets check1, Rect1/mud2 sets check2, and Rect2/mud3 sets check3. The brush keeps its
        // DDrag throughout, so it can still be dragged and is restored to setPosOnUP on release.
        if (gameObject.transform.name == "brush")
        {

            if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                        {
                            // Same 0.005-per-frame fade as the shower, about 180 drag frames
                            // inside Rect. brushsound1 is shared by all three patches.
                            if ((GameObject.Find("mud1").GetComponent<tk2dSprite>().color.a) > 0.1f)
                            {
                                GameObject.Find("mud1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("mud1").GetComponent<tk2dSprite>().color.a - 0.005f);
                                if (!GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("brushsound1").GetComponent<AudioSource>().Play();
                                }
                            }

                            else if ((GameObject.Find("mud1").GetComponent<tk2dSprite>().color.a) <= .2f)
                            {
                                if (GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("brushsound1").GetComponent<AudioSource>().Stop();
                                }
                                GameObject.Find("mud1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                // check1 is set again on every later drag frame that reaches this
                                // branch, since no flag gates this block.
                                GameManager.Instance.check1 = true;
                            }



                        }

                    }
                }

            }



            // Second patch: mud2 fades inside Rect1, then check2 is set.
            if (curposition.x > ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).max).y)
                        {
                            if ((GameObject.Find("mud2").GetComponent<tk2dSprite>().color.a) > 0.1f)
                            {
                                GameObject.Find("mud2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("mud2").GetComponent<tk2dSprite>().color.a - 0.005f);
                                if (!GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("brushsound1").GetComponent<AudioSource>().Play();
                                }
                            }

                            else if ((GameObject.Find("mud2").GetComponent<tk2dSprite>().color.a) <= .2f)
                            {
                                if (GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("brushsound1").GetComponent<AudioSource>().Stop();
                                }
                                GameObject.Find("mud2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameManager.Instance.check2 = true;
                            }



                        }

                    }
                }
            }
            // Third patch: mud3 fades inside Rect2, then check3 is set.
            if (curposition.x > ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).max).y)
                        {
                            if ((GameObject.Find("mud3").GetComponent<tk2dSprite>().color.a) > 0.1f)
                            {
                                GameObject.Find("mud3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("mud3").GetComponent<tk2dSprite>().color.a - 0.005f);
                                if (!GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("brushsound1").GetComponent<AudioSource>().Play();
                                }
                            }

                            else if ((GameObject.Find("mud3").GetComponent<tk2dSprite>().color.a) <= .2f)
                            {
                                if (GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("brushsound1").GetComponent<AudioSource>().Stop();
                                }
                                GameObject.Find("mud3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameManager.Instance.check3 = true;
                            }



                        }

                    }
                }
            }


        }
        // Scene 3: tool2, tool3, tool4 and tool5 each work inside the shared Rect area. A
        // GameManager flag marks each tool's step as done, and once the flag is true the tool's
        // block skips all work.
        if (Application.loadedLevel == 3)
        {

            if (gameObject.transform.name == "tool2")
            {
                if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                            {
                                // Gated on check2 being false, so after the step finishes, further
                                // drags of tool2 inside Rect do nothing here.
                                if (!GameManager.Instance.check2)
                                {
                                    if ((GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                    {
                                        GameObject.Find("colour1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a - 0.005f);
                                        if (!GameObject.Find("showersound").GetComponent<AudioSource>().isPlaying)
                                        {
                                            GameObject.Find("showersound").GetComponent<AudioSource>().Play();
                                        }
                                        if (!GameObject.Find("tool2Particles").GetComponent<ParticleSystem>().isPlaying)
                                        {
                                            GameObject.Find("tool2Particles").GetComponent<ParticleSystem>().Play();
                                        }
                                    }

                                    else if ((GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a) <= .1f)
                                    {
                                        if (GameObject.Find("showersound").GetComponent<AudioSource>().isPlaying)
                                        {
                                            GameObject.Find("showersound").GetComponent<AudioSource>().Stop();
                                        }
                                        GameObject.Find("tool2Particles").GetComponent<ParticleSystem>().Stop();
                                        GameObject.Find("colour1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        // Removes the component first and then the object. Both
                                        // take effect at the end of the frame, so
                                        // GameObject.Find("tool2") still succeeds in later blocks
                                        // of this call.
                                        Destroy(GameObject.Find("tool2").GetComponent<DDrag>());
                                        Destroy(GameObject.Find("tool2"));
                                        GameManager.Instance.check2 = true;
                                    }
                                }
                            }

                        }
                    }

                }
            }


            // tool3 also matches the unconditional tool3 block further down, so in scene 3 both
            // blocks run on each drag frame.
            if (gameObject.transform.name == "tool3")
            {
                if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                            {
                                if (!GameManager.Instance.check3)
                                {
                                    // colour2 fades at 0.005 per frame while BLOWERSOUND and the
                                    // tool3 particles play, about 180 frames from full alpha. At
                                    // the end check3 is set and tool3 is removed.
                                    if ((GameObject.Find("colour2").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                    {
                                        GameObject.Find("colour2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("colour2").GetComponent<tk2dSprite>().color.a - 0.005f);
                                        if (!GameObject.Find("BLOWERSOUND").GetComponent<AudioSource>().isPlaying)
                                        {
                                            GameObject.Find("BLOWERSOUND").GetComponent<AudioSource>().Play();
                                        }
                                        if (!GameObject.Find("tool3Particles").GetComponent<ParticleSystem>().isPlaying)
                                        {
                                            GameObject.Find("tool3Particles").GetComponent<ParticleSystem>().Play();
                                        }
                                    }

                                    else if ((GameObject.Find("colour2").GetComponent<tk2dSprite>().color.a) <= .1f)
                                    {
                                        if (GameObject.Find("BLOWERSOUND").GetComponent<AudioSource>().isPlaying)
                                        {
                                            GameObject.Find("BLOWERSOUND").GetComponent<AudioSource>().Stop();
                                        }
                                        GameObject.Find("colour2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        Destroy(GameObject.Find("tool3").GetComponent<DDrag>());
                                        Destroy(GameObject.Find("tool3"));
                                        GameManager.Instance.check3 = true;
                                    }
                                }



                            }

                        }
                    }

                }
            }

            // tool4 fades the body sprite picked by GameManager.i_selectedChar. Values 1 to 4 map
            // to b1 to b4; any other value fades nothing, although the sound, tween and particles
            // still start.
            if (gameObject.transform.name == "tool4")
            {
                if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                            {
                                if (!GameManager.Instance.check4)
                                {
                                    // Each character's sprite steps down 0.005 per frame but stops
                                    // changing at 0.1. The step is never finished inside this
                                    // branch.
                                    if (GameManager.Instance.i_selectedChar == 1)
                                    {
                                        if ((GameObject.Find("b1").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                        {
                                            GameObject.Find("b1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("b1").GetComponent<tk2dSprite>().color.a - 0.005f);
                                        }
                                    }
                                    if (GameManager.Instance.i_selectedChar == 2)
                                    {
                                        if ((GameObject.Find("b2").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                        {
                                            GameObject.Find("b2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("b2").GetComponent<tk2dSprite>().color.a - 0.005f);
                                        }
                                    }
                                    if (GameManager.Instance.i_selectedChar == 3)
                                    {
                                        if ((GameObject.Find("b3").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                        {
                                            GameObject.Find("b3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("b3").GetComponent<tk2dSprite>().color.a - 0.005f);
                                        }
                                    }
                                    if (GameManager.Instance.i_selectedChar == 4)
                                    {
                                        if ((GameObject.Find("b4").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                        {
                                            GameObject.Find("b4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("b4").GetComponent<tk2dSprite>().color.a - 0.005f);
                                        }
                                    }


                                    if (!GameObject.Find("machinesound").GetComponent<AudioSource>().isPlaying)
                                    {
                                        GameObject.Find("machinesound").GetComponent<AudioSource>().Play();
                                    }
                                    // Starts the tween along the iTween path named path for 2 s
                                    // linearly. The tween's completion calls nextscene on this
                                    // object, which begins the move-away chain. The call is
                                    // repeated on every drag frame that reaches this point.
                                    iTween.MoveTo(GameObject.Find("tool4"), iTween.Hash("path", iTweenPath.GetPath("path"), "time", 2f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "oncomplete", "nextscene", "oncompletetarget", gameObject));
                                    if (!GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().isPlaying)
                                    {
                                        GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Play();
                                    }
                                    // Raises the move event before returning, since the early
                                    // return skips the one at the end of the method. Subscribers
                                    // still get exactly one call for this frame.
                                    if (ActionMoveEvent != null) ActionMoveEvent();
                                    // Returning here skips the finish checks below and every later
                                    // block. Finishing therefore happens only on a drag frame
                                    // where the pointer is outside Rect, or where check4 is
                                    // already set, after the chosen sprite has reached 0.1.
                                    return;
                                }
                            }

                        }
                    }

                }
                // The finish checks for the selected character: once its sprite is at or below
                // 0.1, the machine sound and particles stop. The sprite is set to 0.23 alpha,
                // leaving it faintly visible rather than gone, tool4 is destroyed and check4 is
                // set.
                if (GameManager.Instance.i_selectedChar == 1)
                {
                    if ((GameObject.Find("b1").GetComponent<tk2dSprite>().color.a) <= .1f)
                    {

                        if (GameObject.Find("machinesound").GetComponent<AudioSource>().isPlaying)
                        {
                            GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
                        }
                        GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Stop();
                        GameObject.Find("b1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.23f);
                        Destroy(GameObject.Find("tool4").GetComponent<DDrag>());
                        Destroy(GameObject.Find("tool4"));
                        GameManager.Instance.check4 = true;
                    }
                }
                if (GameManager.Instance.i_selectedChar == 2)
                {
                    if ((GameObject.Find("b2").GetComponent<tk2dSprite>().color.a) <= .1f)
                    {

                        if (GameObject.Find("machinesound").GetComponent<AudioSource>().isPlaying)
                        {
                            GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
                        }
                        GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Stop();
                        GameObject.Find("b2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.23f);
                        Destroy(GameObject.Find("tool4").GetComponent<DDrag>());
                        Destroy(GameObject.Find("tool4"));
                        GameManager.Instance.check4 = true;
                    }
                }

                if (GameManager.Instance.i_selectedChar == 3)
                {
                    if ((GameObject.Find("b3").GetComponent<tk2dSprite>().color.a) <= .1f)
                    {

                        if (GameObject.Find("machinesound").GetComponent<AudioSource>().isPlaying)
                        {
                            GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
                        }
                        GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Stop();
                        GameObject.Find("b3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.23f);
                        Destroy(GameObject.Find("tool4").GetComponent<DDrag>());
                        Destroy(GameObject.Find("tool4"));
                        GameManager.Instance.check4 = true;
                    }
                }
                if (GameManager.Instance.i_selectedChar == 4)
                {
                    if ((GameObject.Find("b4").GetComponent<tk2dSprite>().color.a) <= .1f)
                    {

                        if (GameObject.Find("machinesound").GetComponent<AudioSource>().isPlaying)
                        {
                            GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
                        }
                        GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Stop();
                        GameObject.Find("b4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.23f);
                        Destroy(GameObject.Find("tool4").GetComponent<DDrag>());
                        Destroy(GameObject.Find("tool4"));
                        GameManager.Instance.check4 = true;
                    }
                }

            }
            // tool5 works in reverse: it fades b121 and b122 in, instead of fading something out.
            if (gameObject.transform.name == "tool5")
            {
                if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                            {
                                if (!GameManager.Instance.check5)
                                {
                                    // Both sprites gain 0.005 alpha per frame, but only b121 is
                                    // tested. From alpha 0, b121 passes 0.9 after about 180
                                    // frames, and the next frame takes the finish branch.
                                    if ((GameObject.Find("b121").GetComponent<tk2dSprite>().color.a) < .9f)
                                    {
                                        GameObject.Find("b121").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("b121").GetComponent<tk2dSprite>().color.a + 0.005f);
                                        GameObject.Find("b122").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("b122").GetComponent<tk2dSprite>().color.a + 0.005f);
                                        if (!GameObject.Find("machinesound1").GetComponent<AudioSource>().isPlaying)
                                        {
                                            GameObject.Find("machinesound1").GetComponent<AudioSource>().Play();
                                        }
                                        if (!GameObject.Find("tool5Particles").GetComponent<ParticleSystem>().isPlaying)
                                        {
                                            GameObject.Find("tool5Particles").GetComponent<ParticleSystem>().Play();
                                        }
                                    }

                                    else if ((GameObject.Find("b121").GetComponent<tk2dSprite>().color.a) >= .8f)
                                    {
                                        // Reached only once b121 is at or above 0.9, so the 0.8
                                        // test always holds. Both sprites are forced to full alpha
                                        // and tool5 is removed.
                                        if (GameObject.Find("machinesound1").GetComponent<AudioSource>().isPlaying)
                                        {
                                            GameObject.Find("machinesound1").GetComponent<AudioSource>().Stop();
                                        }
                                        GameObject.Find("tool5Particles").GetComponent<ParticleSystem>().Stop();
                                        GameObject.Find("b121").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1f);
                                        GameObject.Find("b122").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                        Destroy(GameObject.Find("tool5").GetComponent<DDrag>());
                                        Destroy(GameObject.Find("tool5"));
                                    }



                                }

                            }
                        }

                    }
                }

            }
        }

        // These item blocks do not depend on the scene. Dropping item2, item4, item5 or item6
        // inside its own Rect2, Rect4, Rect5 or Rect6 removes the item, shows the target sprite at
        // full alpha, and plays the star sound and particles.
        if (gameObject.transform.name == "item2")
        {

            if (curposition.x > ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).max).y)
                        {


                            // Destroy is deferred to the end of the frame, so the lines after it,
                            // and any later block matching item2, still run in this call.
                            Destroy(gameObject);

                            GameObject.Find("Rect2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                            GameObject.Find("starsound").GetComponent<AudioSource>().Play();
                            GameObject.Find("starsparticles").GetComponent<ParticleSystem>().Play();

                        }

                    }
                }

            }
        }

        if (gameObject.transform.name == "item4")
        {
            if (curposition.x > ((GameObject.Find("Rect4").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect4").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect4").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect4").GetComponent<Renderer>().bounds).max).y)
                        {


                            Destroy(gameObject);

                            GameObject.Find("Rect4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                            GameObject.Find("starsound").GetComponent<AudioSource>().Play();
                            GameObject.Find("starsparticles").GetComponent<ParticleSystem>().Play();

                        }

                    }
                }

            }
        }

        if (gameObject.transform.name == "item5")
        {
            if (curposition.x > ((GameObject.Find("Rect5").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect5").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect5").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect5").GetComponent<Renderer>().bounds).max).y)
                        {


                            Destroy(gameObject);

                            GameObject.Find("Rect5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                            GameObject.Find("starsound").GetComponent<AudioSource>().Play();
                            GameObject.Find("starsparticles").GetComponent<ParticleSystem>().Play();

                        }

                    }
                }

            }
        }

        if (gameObject.transform.name == "item6")
        {
            if (curposition.x > ((GameObject.Find("Rect6").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect6").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect6").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect6").GetComponent<Renderer>().bounds).max).y)
                        {


                            Destroy(gameObject);

                            GameObject.Find("Rect6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                            GameObject.Find("starsound").GetComponent<AudioSource>().Play();
                            GameObject.Find("starsparticles").GetComponent<ParticleSystem>().Play();

                        }

                    }
                }

            }
        }


        // bowl2 fades colour1 by 0.005 and mud by 0.05 per frame. mud reaches 0.1 in about 18
        // frames, well before colour1's roughly 180. The whole block is gated on check1 being
        // false.
        if (gameObject.transform.name == "bowl2")
        {

            if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                        {
                            if (!GameManager.Instance.check1)
                            {
                                if ((GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                {
                                    GameObject.Find("colour1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a - 0.005f);
                                    GameObject.Find("mud").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("mud").GetComponent<tk2dSprite>().color.a - 0.05f);
                                    if (!GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
                                    {
                                        GameObject.Find("brushsound").GetComponent<AudioSource>().Play();
                                    }
                                    if (!GameObject.Find("tool2particles").GetComponent<ParticleSystem>().isPlaying)
                                    {
                                        GameObject.Find("tool2particles").GetComponent<ParticleSystem>().Play();
                                    }
                                }

                                else if ((GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a) <= .1f)
                                {
                                    if (GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
                                    {
                                        GameObject.Find("brushsound").GetComponent<AudioSource>().Stop();
                                    }
                                    GameObject.Find("tool2particles").GetComponent<ParticleSystem>().Stop();
                                    GameObject.Find("colour1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    Destroy(GameObject.Find("tool2").GetComponent<DDrag>());
                                    // Removes the DDrag found on the object named tool2 and sets
                                    // check1, which stops this block from running on later frames.
                                    GameManager.Instance.check1 = true;
                                }
                            }
                        }

                    }
                }

            }
        }
        // Same two-speed fade as bowl2, on colour2 and mud1, gated by check14.
        if (gameObject.transform.name == "tool21")
        {

            if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                        {
                            if (!GameManager.Instance.check14)
                            {
                                if ((GameObject.Find("colour2").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                {
                                    GameObject.Find("colour2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("colour2").GetComponent<tk2dSprite>().color.a - 0.005f);
                                    GameObject.Find("mud1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("mud1").GetComponent<tk2dSprite>().color.a - 0.05f);
                                    if (!GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
                                    {
                                        GameObject.Find("brushsound").GetComponent<AudioSource>().Play();
                                    }
                                    if (!GameObject.Find("tool2particles").GetComponent<ParticleSystem>().isPlaying)
                                    {
                                        GameObject.Find("tool2particles").GetComponent<ParticleSystem>().Play();
                                    }
                                }

                                else if ((GameObject.Find("colour2").GetComponent<tk2dSprite>().color.a) <= .1f)
                                {
                                    if (GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
                                    {
                                        GameObject.Find("brushsound").GetComponent<AudioSource>().Stop();
                                    }
                                    GameObject.Find("tool2particles").GetComponent<ParticleSystem>().Stop();
                                    GameObject.Find("colour2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Here the component is disabled rather than destroyed.
                                    // check14 being set then keeps this block from running again.
                                    GameObject.Find("tool21").GetComponent<DDrag>().enabled = false;
                                    GameManager.Instance.check14 = true;
                                }
                            }
                        }

                    }
                }

            }
        }

        // This tool3 block runs in any scene. It has two phases inside Rect: while check16 is
        // true, bg1 fades out; while check17 is true, stop12 fades out. Both use brushsound1 and
        // fade at 0.005 per frame.
        if (gameObject.transform.name == "tool3")
        {

            if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                        {
                            if (GameManager.Instance.check16)
                            {
                                if ((GameObject.Find("bg1").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                {
                                    GameObject.Find("bg1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("bg1").GetComponent<tk2dSprite>().color.a - 0.005f);
                                    if (!GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
                                    {
                                        GameObject.Find("brushsound1").GetComponent<AudioSource>().Play();
                                    }
                                }
                                else if ((GameObject.Find("bg1").GetComponent<tk2dSprite>().color.a) <= .1f)
                                {
                                    if (GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
                                    {
                                        GameObject.Find("brushsound1").GetComponent<AudioSource>().Stop();
                                    }
                                    GameObject.Find("bg1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    // Clearing check16 ends the bg1 phase. Removing DDrag stops
                                    // the drag, so the stop12 phase only runs in the same call or
                                    // on a later pickup if the component is present again.
                                    GameManager.Instance.check16 = false;
                                    Destroy(GameObject.Find("tool3").GetComponent<DDrag>());
                                }
                            }
                        }

                    }
                }

            }
            if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                        {
                            // check17 is only read here, not cleared. The stop12 phase ends by
                            // removing the DDrag.
                            if (GameManager.Instance.check17)
                            {
                                if ((GameObject.Find("stop12").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                {
                                    GameObject.Find("stop12").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("stop12").GetComponent<tk2dSprite>().color.a - 0.005f);
                                    if (!GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
                                    {
                                        GameObject.Find("brushsound1").GetComponent<AudioSource>().Play();
                                    }
                                }
                                else if ((GameObject.Find("stop12").GetComponent<tk2dSprite>().color.a) <= .1f)
                                {
                                    if (GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
                                    {
                                        GameObject.Find("brushsound1").GetComponent<AudioSource>().Stop();
                                    }
                                    GameObject.Find("stop12").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    Destroy(GameObject.Find("tool3").GetComponent<DDrag>());
                                }
                            }
                        }

                    }
                }

            }
        }


        // tool8 replays its sprite animation on every drag frame. It then trims two hair sprites:
        // h2 inside Rect1, which sets check13, and h1 inside Rect2, which sets check14.
        if (gameObject.transform.name == "tool8")
        {
            GameObject.Find("tool8").GetComponent<tk2dSpriteAnimator>().Play();
            if (curposition.x > ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).max).y)
                        {
                            // The steps here are 0.05, ten times the usual. From full alpha the
                            // sprite drops to 0.1 or below in about 18 frames.
                            if ((GameObject.Find("h2").GetComponent<tk2dSprite>().color.a) > 0.1f)
                            {
                                GameObject.Find("h2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("h2").GetComponent<tk2dSprite>().color.a - 0.05f);
                                if (!GameObject.Find("twisorsound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("twisorsound").GetComponent<AudioSource>().Play();
                                }
                                if (!GameObject.Find("hairparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("hairparticles").GetComponent<ParticleSystem>().Play();
                                }
                            }
                            else if ((GameObject.Find("h2").GetComponent<tk2dSprite>().color.a) <= .1f)
                            {
                                if (GameObject.Find("twisorsound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("twisorsound").GetComponent<AudioSource>().Stop();
                                }
                                GameObject.Find("h2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameManager.Instance.check13 = true;
                                // The hair particles stop only when both hair flags are set, and
                                // only from the h2 branch. Finishing h1 last therefore leaves them
                                // running until a later frame that reaches this branch.
                                if (GameManager.Instance.check14 && GameManager.Instance.check13)
                                {
                                    GameObject.Find("hairparticles").GetComponent<ParticleSystem>().Stop();


                                }
                            }



                        }

                    }
                }

            }
            if (curposition.x > ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect2").GetComponent<Renderer>().bounds).max).y)
                        {
                            if ((GameObject.Find("h1").GetComponent<tk2dSprite>().color.a) > 0.1f)
                            {
                                GameObject.Find("h1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("h1").GetComponent<tk2dSprite>().color.a - 0.05f);
                                if (!GameObject.Find("twisorsound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("twisorsound").GetComponent<AudioSource>().Play();
                                }
                                if (!GameObject.Find("hairparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("hairparticles").GetComponent<ParticleSystem>().Play();
                                }
                            }

                            else if ((GameObject.Find("h1").GetComponent<tk2dSprite>().color.a) <= .1f)
                            {
                                if (GameObject.Find("twisorsound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("twisorsound").GetComponent<AudioSource>().Stop();
                                }
                                GameObject.Find("h1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                // Sets check14, which the h2 branch above also reads to decide
                                // when to stop the particles.
                                GameManager.Instance.check14 = true;
                            }



                        }

                    }
                }

            }
        }


        // Scene 33: dropping item2 into Rect locks it and swaps its sprite based on
        // GameManager.Cap_count1. Values 1 to 3 pick a sprite; any other value keeps the current
        // one. The item is then snapped above the target and lowered with a tween.
        if (Application.loadedLevel == 33)
        {

            if (gameObject.transform.name == "item2")
            {

                if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                            {


                                Destroy(GameObject.Find("item2").GetComponent<DDrag>());
                                if (GameManager.Instance.Cap_count1 == 1)
                                {
                                    GameObject.Find("item2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("strawbery use in jug"));
                                }
                                if (GameManager.Instance.Cap_count1 == 2)
                                {
                                    GameObject.Find("item2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mango use in jug"));
                                }
                                if (GameManager.Instance.Cap_count1 == 3)
                                {
                                    GameObject.Find("item2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cherry in jug"));
                                }

                                GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                // Snaps to a fixed local start point, raises the sorting order to
                                // 33, and then tweens y down to -0.638264 over 1 s after a 0.3 s
                                // delay.
                                GameObject.Find("item2").transform.localPosition = new Vector2(-3.386801f, 1.9f);

                                GameObject.Find("item2").GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                iTween.MoveTo(GameObject.Find("item2"), iTween.Hash("y", -0.638264f, "time", 1f, "delay", .3f, "easetype", iTween.EaseType.linear));

                            }

                        }
                    }

                }
            }
        }
        // Not limited to a scene: dropping item1 in Rect removes its DDrag and tweens it to a
        // fixed point over 1 s after 0.3 s. It also hides the Hand hint and plays ClickSound.
        if (gameObject.transform.name == "item1")
        {

            if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                        {


                            Destroy(GameObject.Find("item1").GetComponent<DDrag>());
                            iTween.MoveTo(GameObject.Find("item1"), iTween.Hash("x", -1.883548f, "y", 1.782089f, "time", 1f, "delay", .3f, "easetype", iTween.EaseType.linear));
                            GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

                        }

                    }
                }

            }
        }

        // Dropping spoon in Rect1 removes its drag, swaps its sprite by name from its own
        // collection, hides Hand1 and plays ClickSound.
        if (gameObject.transform.name == "spoon")
        {

            if (curposition.x > ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).min.x))
            {
                if (curposition.x < ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).max).x)
                {
                    if (curposition.y > ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).min).y)
                    {
                        if (curposition.y < ((GameObject.Find("Rect1").GetComponent<Renderer>().bounds).max).y)
                        {


                            Destroy(GameObject.Find("spoon").GetComponent<DDrag>());
                            GameObject.Find("spoon").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("spoon").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spoon 1"));
                            GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

                        }

                    }
                }

            }
        }

        // Scene 4 drops: tool2 snaps to a local spot inside Rect and hides Arrow8 and paste. tool3
        // scrubs four spot sprites while it is held inside Rect.
        if (Application.loadedLevel == 4)
        {
            if (gameObject.transform.name == "tool2")
            {
                if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                            {
                                Destroy(GameObject.Find("tool2").GetComponent<DDrag>());
                                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("tool2").transform.localPosition = new Vector2(0.3667621f, -2.007728f);
                                GameObject.Find("paste").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                            }

                        }
                    }

                }
            }

            if (gameObject.transform.name == "tool3")
            {
                if (curposition.x > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("Rect").GetComponent<Renderer>().bounds).max).y)
                            {
                                GameObject.Find("cicrlce").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                // The spots fade at different rates: spot2 by 0.009, spot by
                                // 0.005, spot1 and spot3 by 0.001 per frame, each stopping at 0.1.
                                // From full alpha, spot1 and spot3 need about 800 frames to reach
                                // 0.2, so they set the pace for finishing.
                                if ((GameObject.Find("spot1").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                {
                                    GameObject.Find("spot1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("spot1").GetComponent<tk2dSprite>().color.a-0.001f);
                                }
                                if ((GameObject.Find("spot3").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                {
                                    GameObject.Find("spot3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("spot3").GetComponent<tk2dSprite>().color.a - 0.001f);
                                }
                                if ((GameObject.Find("spot2").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                {
                                    GameObject.Find("spot2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("spot2").GetComponent<tk2dSprite>().color.a - 0.009f);
                                }
                                if ((GameObject.Find("spot").GetComponent<tk2dSprite>().color.a) > 0.1f)
                                {
                                    GameObject.Find("spot").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("spot").GetComponent<tk2dSprite>().color.a-0.005f);
                                    if (!GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
                                    {
                                        GameObject.Find("brushsound").GetComponent<AudioSource>().Play();
                                    }

                                }
                                else if ((GameObject.Find("spot").GetComponent<tk2dSprite>().color.a) <= .2f)

                                {
                                    // Finishing needs spot at or below 0.1, which is required to
                                    // reach this else branch, and the other three at or below 0.2.
                                    // Then all four are cleared to 0 and tool3's drag is removed.
                                    if ((GameObject.Find("spot1").GetComponent<tk2dSprite>().color.a) <= .2f)
                                    {
                                        if ((GameObject.Find("spot2").GetComponent<tk2dSprite>().color.a) <= .2f)
                                        {
                                            if ((GameObject.Find("spot3").GetComponent<tk2dSprite>().color.a) <= .2f)
                                            {
                                                if (GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
                                                {
                                                    GameObject.Find("brushsound").GetComponent<AudioSource>().Stop();
                                                }
                                                GameObject.Find("spot").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                                GameObject.Find("spot1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                                GameObject.Find("spot2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                                GameObject.Find("spot3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                                Destroy(GameObject.Find("tool3").GetComponent<DDrag>());
                                            }
                                        }
                                    }
                                }



                            }

                        }
                    }

                }
            }
        }




        // Scene 5: each item's tween and pulse are stopped on every drag frame. Once the item is
        // inside BG, or BG1 for item4, it locks, hides the shared arrow and snaps to its spot.
        // item6 and item2 share the same snap position.
        if (Application.loadedLevel == 5)
        {

            if (gameObject.transform.name == "item6")
            {
                iTween.Stop(GameObject.Find("item6"));
                Destroy(GameObject.Find("item6").GetComponent<ScaleBtnEffect12>());
                if (curposition.x > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).y)
                            {

                                Destroy(GameObject.Find("item6").GetComponent<DDrag>());

                                GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("item6").transform.localPosition = new Vector2(1.229227f, -0.766768f);




                            }

                        }
                    }

                }
            }
            if (gameObject.transform.name == "item2")
            {
                iTween.Stop(GameObject.Find("item2"));
                Destroy(GameObject.Find("item2").GetComponent<ScaleBtnEffect12>());
                if (curposition.x > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).y)
                            {
                                Destroy(GameObject.Find("item2").GetComponent<DDrag>());

                                GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("item2").transform.localPosition = new Vector2(1.229227f, -0.766768f);

                            }

                        }
                    }

                }
            }
            if (gameObject.transform.name == "item4")
            {
                iTween.Stop(GameObject.Find("item4"));
                Destroy(GameObject.Find("item4").GetComponent<ScaleBtnEffect12>());
                if (curposition.x > ((GameObject.Find("BG1").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("BG1").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("BG1").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("BG1").GetComponent<Renderer>().bounds).max).y)
                            {
                                Destroy(GameObject.Find("item4").GetComponent<DDrag>());

                                GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("item4").transform.localPosition = new Vector2(-1.136119f, -1.232311f);
                            }

                        }
                    }

                }
            }
            if (gameObject.transform.name == "item5")
            {
                iTween.Stop(GameObject.Find("item5"));
                Destroy(GameObject.Find("item5").GetComponent<ScaleBtnEffect12>());
                if (curposition.x > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).y)
                            {
                                Destroy(GameObject.Find("item5").GetComponent<DDrag>());

                                GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("item5").transform.localPosition = new Vector2(0.5983245f, -1.376348f);


                            }

                        }
                    }

                }
            }
        }
        // Scene 6: dropping tool1, tool2 or needle anywhere inside BG removes its drag, hides
        // indication and tweens the object linearly to a fixed point. The tools take 0.7 s and the
        // needle takes 1 s.
        if (Application.loadedLevel == 6)
        {
            if (gameObject.transform.name == "tool1")
            {

                if (curposition.x > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).y)
                            {
                                Destroy(GameObject.Find("tool1").GetComponent<DDrag>());

                                GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("tool1"), iTween.Hash("x", 0.506614f, "y", 1.485463f, "time", 0.7, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));

                            }

                        }
                    }

                }
            }
            if (gameObject.transform.name == "tool2")
            {
                if (curposition.x > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).y)
                            {
                                Destroy(GameObject.Find("tool2").GetComponent<DDrag>());

                                GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("tool2"), iTween.Hash("x", 0.606614f, "y", 1.485463f, "time", 0.7f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));

                            }

                        }
                    }

                }
            }
            if (gameObject.transform.name == "needle")
            {
                if (curposition.x > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min.x))
                {
                    if (curposition.x < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).x)
                    {
                        if (curposition.y > ((GameObject.Find("BG").GetComponent<Renderer>().bounds).min).y)
                        {
                            if (curposition.y < ((GameObject.Find("BG").GetComponent<Renderer>().bounds).max).y)
                            {
                                Destroy(GameObject.Find("needle").GetComponent<DDrag>());

                                GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                iTween.MoveTo(GameObject.Find("needle"), iTween.Hash("x", 1.38459f, "y", -1.08618f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
                            }

                        }
                    }

                }
            }
        }


        // One notification per drag frame, after all target checks have run.
        if (ActionMoveEvent != null) ActionMoveEvent();
    }
    /// <summary>
    /// Runs when the button is released after a press on this object. It only happens if the DDrag
    /// is still attached; objects locked or destroyed during the drag never get here, so they keep
    /// their new spot.
    /// </summary>
    void OnMouseUp()
    {

        Vector3 curscreenpoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curposition = Camera.main.ScreenToWorldPoint(curscreenpoint) + offset;
        // Sends the object back to where the press began, so a drop that hit no target undoes the
        // drag.
        gameObject.transform.position = setPosOnUP;
        // Scene 8 overrides the restore and leaves the object where it was released, flattened to
        // z = 0. This matches the scene-8 handling in the press and drag handlers.
        if (Application.loadedLevel == 8)
        {
            gameObject.transform.position = new Vector2(curposition.x, curposition.y);
        }

        // Adds back the idle pulse removed on press, unless the object still has one.
        if (gameObject.transform.name == "tool2" && GameObject.Find("tool2").GetComponent<ScaleBtnEffect12>() == null)
        {
            GameObject.Find("tool2").AddComponent<ScaleBtnEffect12>();
        }
        if (gameObject.transform.name == "tool3" && GameObject.Find("tool3").GetComponent<ScaleBtnEffect12>() == null)
        {
            GameObject.Find("tool3").AddComponent<ScaleBtnEffect12>();
        }
        if (gameObject.transform.name == "tool5" && GameObject.Find("tool5").GetComponent<ScaleBtnEffect12>() == null)
        {
            GameObject.Find("tool5").AddComponent<ScaleBtnEffect12>();
        }

        // Scene 21: releasing tool3 swaps its sprite by name. Releasing tool8 or tool9 stops its
        // tween and pulse, and tool8's animator is also stopped, ending the animation that
        // dragging plays each frame.
        if (Application.loadedLevel == 21)
        {
            if (gameObject.transform.name == "tool3")
            {
                GameObject.Find("tool3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("tool3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("tissue-paper"));

            }
            if (gameObject.transform.name == "tool8")
            {

                iTween.Stop(GameObject.Find("tool8"));
                Destroy(GameObject.Find("tool8").GetComponent<ScaleBtnEffect12>());
                GameObject.Find("tool8").GetComponent<tk2dSpriteAnimator>().Stop();
            }
            if (gameObject.transform.name == "tool9")
            {
                iTween.Stop(GameObject.Find("tool9"));
                Destroy(GameObject.Find("tool9").GetComponent<ScaleBtnEffect12>());
            }

        }

        // Scene 31: releasing item1, item2 or item3 raises its sorting order to 66 and hides the
        // Hand hint. It also rotates cover to z = 0 over 1 s after 0.1 s; item3 additionally lifts
        // powder to 67, just above it.
        if (Application.loadedLevel == 31)
        {
            if (gameObject.transform.name == "item2")
            {
                GameObject.Find("item2").GetComponent<tk2dSprite>().SortingOrder = 66;
                GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                iTween.RotateTo(GameObject.Find("cover"), iTween.Hash("z", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "delay", .1f));

            }
            if (gameObject.transform.name == "item1")
            {
                GameObject.Find("item1").GetComponent<tk2dSprite>().SortingOrder = 66;
                GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                iTween.RotateTo(GameObject.Find("cover"), iTween.Hash("z", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "delay", .1f));

            }
            if (gameObject.transform.name == "item3")
            {
                GameObject.Find("item3").GetComponent<tk2dSprite>().SortingOrder = 66;
                GameObject.Find("powder").GetComponent<tk2dSprite>().SortingOrder = 67;
                GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                iTween.RotateTo(GameObject.Find("cover"), iTween.Hash("z", 0f, "time", 1f, "easetype", iTween.EaseType.linear, "delay", .1f));

            }
            // The spoon drops to order 44 with powder at 46, so the powder draws over it. Hand1 is
            // hidden and PickingSound plays.
            if (gameObject.transform.name == "spoon")
            {
                GameObject.Find("spoon").GetComponent<tk2dSprite>().SortingOrder = 44;

                GameObject.Find("powder").GetComponent<tk2dSprite>().SortingOrder = 46;

                GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
            }

        }
        // Scene 41: release reverses the colour changes that a press makes in scene 4. Each tool's
        // arrow returns to alpha 1 and its hint sprites go back to 0.
        if (Application.loadedLevel == 41)
        {
            if (gameObject.transform.name == "tool1")
            {
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("indication1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("indication2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (gameObject.transform.name == "tool2")
            {
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (gameObject.transform.name == "tool3")
            {
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("cicrlce").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (gameObject.transform.name == "tool4")
            {
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("lastarrrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }


        }

        // Scene 51: release hides the shared arrow for any of the four items.
        if (Application.loadedLevel == 51)
        {
            if (gameObject.transform.name == "item6")
            {

                GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

            }
            if (gameObject.transform.name == "item2")
            {
                GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (gameObject.transform.name == "item4")
            {

                GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

            }
            if (gameObject.transform.name == "item5")
            {
                GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
        }

        // Scene 61: tool1 and tool2 show their arrow again and hide indication. tool3 and tool4
        // hide their arrow and show cicrlce or lastarrrow, the same direction as the press
        // changes.
        if (Application.loadedLevel == 61)
        {
            if (gameObject.transform.name == "tool1")
            {

                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

            }
            if (gameObject.transform.name == "tool2")
            {
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            }
            if (gameObject.transform.name == "tool3")
            {
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("cicrlce").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }
            if (gameObject.transform.name == "tool4")
            {
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                GameObject.Find("lastarrrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            }


        }


        // Fires last, after the position restore and all release reactions, so subscribers see the
        // final state of the object.
        if (ActionUpEvent != null) ActionUpEvent();
	}
}
