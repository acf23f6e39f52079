/*
 * Drag-and-drop handler for sprite items. A press pauses the item's iTween motion and lights a
 * highlight sprite chosen by scene index and object name. Dragging makes the item follow the
 * pointer at z -1, and a release snaps it back to the local position recorded in Start. On every
 * drag frame the item's world position is tested against a rectangle tied to its name. Once
 * inside, the step completes at once: tk2dSprites are hidden or shown by alpha, this component and
 * the BoxCollider are removed, and the next step is called on the scene's BurgerMaking,
 * PizzaMaking, SuchiScene or DonutIceScene controller. Every branch is keyed on
 * Application.loadedLevel and exact GameObject names, so renaming an object or reordering the
 * build's scenes changes which branch runs.
 */
using UnityEngine;
/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects whose collider the pointer
/// ray hits. RequireComponent makes Unity add a BoxCollider whenever dg is added, including the
/// AddComponent&lt;dg&gt;() calls in the pizza topping chain, so those pieces can be clicked
/// without extra scene setup. Removing the collider, as every completed drop does, ends pointer
/// events for that item.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class dg : MonoBehaviour {
    /// <summary>
    /// Only the z of this vector is read. It is the depth passed to ScreenToWorldPoint in both
    /// OnMouseDown and OnMouseDrag, so the grab offset and each drag position are converted at the
    /// same depth, and the item does not jump on the first drag frame.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// World-space gap between the item and the pointer at press time. OnMouseDrag adds it back so
    /// the grabbed point stays under the pointer. Example: item at (1.0, 0.5), pointer at (0.8,
    /// 0.2) gives an offset of (0.2, 0.3), so a later pointer at (2.0, 1.0) puts the item at (2.2,
    /// 1.3).
    /// </summary>
    private Vector3 offset;
    /// <summary>
    /// Home position in the parent's space, taken in Start. OnMouseUp always writes it back. Many
    /// drop branches write it back too, because they destroy this component and OnMouseUp will not
    /// follow. For a dg added at runtime, Start runs after AddComponent, so myPos is wherever that
    /// item stands at that moment.
    /// </summary>
    public Vector3 myPos;
    /// <summary>
    /// Sorting order read in Start and written back in OnMouseUp, so whatever order the sprite had
    /// at startup is in force again after each release.
    /// </summary>
    public int Sortorder;
    /// <summary>
    /// The three events are raised at the very end of OnMouseDown, OnMouseDrag and OnMouseUp, after
    /// all per-scene logic, so a subscriber sees the item already highlighted, moved or reset.
    /// ActionMoveEvent still fires on the frame a drop completes, because Destroy only takes effect
    /// after the current frame.
    /// </summary>
    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;
    /// <summary>
    /// flag1 is 0 when OnMouseDrag has no position sample and 1 once it has stored one in Pos.
    /// flag2 is cleared together with flag1 whenever the item is seen to have moved.
    /// </summary>
    private int flag1, flag2, flagb;
    /// <summary>
    /// World position sampled by OnMouseDrag on frames where flag1 is 0, and compared with the
    /// current position on every drag frame.
    /// </summary>
    public Vector3 Pos;
	/// <summary>
	/// Runs once, before the first frame this component is active. Both values therefore describe
	/// the item as placed in the scene, or as it stands when dg is added later. Dragging changes
	/// only world position, so myPos stays the rest point for every later drag.
	/// </summary>
	void Start () {
        myPos = this.transform.localPosition;
        // Start needs a tk2dSprite on the same GameObject. Without one GetComponent returns null
        // and reading SortingOrder throws, leaving Sortorder at 0.
        Sortorder = gameObject.GetComponent<tk2dSprite>().SortingOrder;
    }
    /// <summary>
    /// Called by Unity when the pointer is pressed over this item's collider. It records the grab
    /// offset and pauses the item's iTween tweens so they do not fight the pointer. Then, by scene
    /// index and object name, it makes a target sprite visible so the drop spot shows while the
    /// item is held. OnMouseUp clears that highlight, and so does the matching drop branch in
    /// OnMouseDrag.
    /// </summary>
    void OnMouseDown()
    {
        // Camera.main must exist, meaning an enabled camera tagged MainCamera, or this line
        // throws. The offset is the item's world position minus the pointer's world position, both
        // taken at this moment.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        // Pauses every iTween tween running on this item, in any scene. OnMouseUp resumes them,
        // while a completed drop calls iTween.Stop, which removes them for good.
        iTween.Pause(gameObject);
        #region Map2
        // Scene build index 5 holds the region labelled Map2. Items here light one of two kinds of
        // target: dr1 or dr2 at full alpha, or a named indicator sprite at alpha 0.5.
        // GameObject.Find returns null for missing or inactive objects, so every named target must
        // be active in the loaded scene or GetComponent throws.
        if (Application.loadedLevel == 5)
        {
            // These three names share one drop rectangle in OnMouseDrag, x between -0.23 and 2.92
            // and y between -0.68 and 1.92, so they share the dr1 highlight. OnMouseUp hides dr1
            // again for exactly the same three names.
            if (gameObject.transform.name == "cokecupready" || gameObject.transform.name == "burgerc1lowrsample" || gameObject.transform.name == "fries for customer4")
            {
                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            // Both items are delivered in the rectangle x -3.14..-1.48, y -0.21..1.19, so both
            // light dr2.
            if (gameObject.transform.name == "hotdogburgerc2sample" || gameObject.transform.name == "fries for customer")
            {
                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            // burgerc1 shows at alpha 0.5 only while burgerc1lowr is held. OnMouseUp and the drop
            // branch both set it to 0, so it is visible only during this drag.
            if (gameObject.transform.name == "burgerc1lowr")
            {
                GameObject.Find("burgerc1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                iTween.Pause(gameObject);
            }
            // Each ingredient name from here on is paired with one indicator sprite shown at half
            // alpha. The same pairing appears in OnMouseUp's Map2 region, which sets that
            // indicator to 0. A new ingredient needs an entry in both places, or its indicator
            // stays lit after a release outside the target.
            if (gameObject.transform.name == "unbakedpate1")
            {
                GameObject.Find("unbakedpatedrop").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                iTween.Pause(gameObject);
            }
            if (gameObject.transform.name == "bakedpateInBurger")
            {
                GameObject.Find("petiinburgerfordrop").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                iTween.Pause(gameObject);
            }
            if (gameObject.transform.name == "tomatoslice")
            {
                GameObject.Find("tomatosliceindicatr").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                iTween.Pause(gameObject);
            }
            if (gameObject.transform.name == "saladleap")
            {
                GameObject.Find("saladleapindicator").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                iTween.Pause(gameObject);
            }
            if (gameObject.transform.name == "hotdogbunc2")
            {
                GameObject.Find("hotdogburgerc2indicatr").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                iTween.Pause(gameObject);
            }
            // unbakedhotdogpate has its own drop rectangle, x -1.01..0.65, y -1.45..-0.05, unlike
            // the other hot dog items, which share x -3.18..-1.04. Its indicator therefore marks a
            // different spot.
            if (gameObject.transform.name == "unbakedhotdogpate")
            {
                GameObject.Find("hotdogpateindicatr").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                iTween.Pause(gameObject);
            }
            if (gameObject.transform.name == "hotdogpatedrop")
            {
                GameObject.Find("hotdogc2indicatr").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                iTween.Pause(gameObject);
            }
            // Both sauce bottles are dropped into the same rectangle as the hot dog bun. Each
            // lights its own layer indicator, so only the layer for the bottle being held shows.
            if (gameObject.transform.name == "redketchup")
            {
                GameObject.Find("ketchuplayerindicatr").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                iTween.Pause(gameObject);
            }
            if (gameObject.transform.name == "yellowsouce")
            {
                GameObject.Find("soucelayerindicatr").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
                iTween.Pause(gameObject);
            }
        }
        #endregion
        #region Map1
        // Scene index 2 holds the region labelled Map1. Each name group lights the dr object
        // paired with the drop rectangle it uses in OnMouseDrag. For example, UnBakedPizza alone
        // lights dr4, whose rectangle is x -1.871..0.188, y -3.285..-1.857.
        if (Application.loadedLevel == 2)
        {
            // CoffeCupEmpty, ChikenPizza and ReadyPopCorn3 all drop into x -0.23..2.92, y
            // -0.68..1.92, the same numbers as the dr1 deliveries in scene 5, and so they share
            // dr1.
            if (gameObject.transform.name == "CoffeCupEmpty" || gameObject.transform.name == "ChikenPizza" || gameObject.transform.name == "ReadyPopCorn3")
            {
                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            if (gameObject.transform.name == "UnBakedPizza")
            {
                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            // All thirteen names light dr3, because OnMouseDrag tests each of them against the
            // same rectangle, x -2.66..-0.6, y -1.48..-0.05. A piece added to the topping chain
            // needs its name here, in the OnMouseDrag group test and in OnMouseUp's matching list.
            if (gameObject.transform.name == "BakedPizza" || gameObject.transform.name == "Peice1" || gameObject.transform.name == "Peice2" || gameObject.transform.name == "Peice3" || gameObject.transform.name == "Bolive1" || gameObject.transform.name == "Bolive2" || gameObject.transform.name == "Bolive3" || gameObject.transform.name == "Golive1" || gameObject.transform.name == "Golive2" || gameObject.transform.name == "Golive3" || gameObject.transform.name == "TomatoSlice1" || gameObject.transform.name == "TomatoSlice2" || gameObject.transform.name == "TomatoSlice3")
            {
                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            // The two ice cups and the first two popcorn items share the rectangle x -3.48..-0.1,
            // y -0.52..1.66 and therefore the dr2 highlight. ReadyPopCorn3 uses the dr1 rectangle
            // instead.
            if (gameObject.transform.name == "IceCup1" || gameObject.transform.name == "ReadyPopCorn" || gameObject.transform.name == "ReadyPopCorn2" || gameObject.transform.name == "IceCup2")
            {
                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
        }
        #endregion
        #region Map3
        // Scene index 3. Rice1, Fish1 and UnFrySuchi1 all drop into x -3.59..-1.23, y -3.04..-1.6
        // and light dr4. These lists are repeated in OnMouseUp so each highlight is cleared on
        // release.
        if (Application.loadedLevel == 3)
        {
            if (gameObject.transform.name == "Rice1" || gameObject.transform.name == "Fish1" || gameObject.transform.name == "UnFrySuchi1")
            {
                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            // Both oven-out items use the rectangle x 2.03..4.39, y -3.26..-1.37 and light dr0.
            if (gameObject.transform.name == "ReadyFishSuchiInOven" || gameObject.transform.name == "FrySuchiSample")
            {
                GameObject.Find("dr0").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            // Twelve names light dr2, but they use three rectangles in OnMouseDrag. Plates, the
            // first two sauces and Ricepowl2 use x -2.03..0.33, y -1.85..-0.39. The ready plates
            // use x -2.61..-0.25, y 0.61..2.42. GlassMachineSample1, 2 and 4 use x -2.13..0.23, y
            // 0.02..1.91. Only the highlight object is common to all twelve.
            if (gameObject.transform.name == "Plate1" || gameObject.transform.name == "Sos1" || gameObject.transform.name == "SuchiReadyPlate1" || gameObject.transform.name == "GlassMachineSample1" || gameObject.transform.name == "Plate2" || gameObject.transform.name == "Sos2" || gameObject.transform.name == "SuchiReadyPlate2" || gameObject.transform.name == "GlassMachineSample2" || gameObject.transform.name == "Plate4" || gameObject.transform.name == "Ricepowl2" || gameObject.transform.name == "ReadyRicePlate3" || gameObject.transform.name == "GlassMachineSample4")
            {
                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            // All four glasses drop into x -4.4..-2.04, y -1.09..0.8, which dr3 marks.
            if (gameObject.transform.name == "Glass1" || gameObject.transform.name == "Glass2" || gameObject.transform.name == "Glass3" || gameObject.transform.name == "Glass4")
            {
                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            // Plate3, Ricepowl1 and Sos3 drop into x 0.69..3.05, y -1.38..-0.37. RiceSamplePlate3
            // and GlassMachineSample3 drop into x 1.6..3.96, y 0.3..2.11. All five light dr1.
            if (gameObject.transform.name == "Plate3" || gameObject.transform.name == "Ricepowl1" || gameObject.transform.name == "Sos3" || gameObject.transform.name == "RiceSamplePlate3" || gameObject.transform.name == "GlassMachineSample3")
            {
                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }

        }

        #endregion
        #region Map4 Donuts
        // Scene index 4. Bowl1 and the two spoons share the rectangle x 0.34..2.7, y -1.02..0.79,
        // which dr1 marks.
        if (Application.loadedLevel == 4)
        {
            if (gameObject.transform.name == "Bowl1" || gameObject.transform.name == "ChocolateSpoon" || gameObject.transform.name == "CreamSpoon")
            {
                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }

            // The three bowl samples all go to x 2.71..5.1, y -3.17..-0.28 and light dr0.
            if (gameObject.transform.name == "Bowl1Sample" || gameObject.transform.name == "Bowl2Sample" || gameObject.transform.name == "Bowl3Sample")
            {
                GameObject.Find("dr0").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }

            // The first two ready donuts, JuiceGlass1 and IceCream1 share x -3.42..0.04, y
            // -0.52..2.59, marked by dr2.
            if (gameObject.transform.name == "ReadyDonut1" || gameObject.transform.name == "ReadyDonut2" || gameObject.transform.name == "JuiceGlass1" || gameObject.transform.name == "IceCream1")
            {
                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }

            // Bowl2 and Bowl3 use Bowl1's rectangle but light dr3. Each Char3 spoon has its own
            // rectangle: chocolate x -2.78..-0.83, cream x -1.07..1.33.
            if (gameObject.transform.name == "Bowl2" || gameObject.transform.name == "Bowl3" || gameObject.transform.name == "ChocolateSpoonChar3" || gameObject.transform.name == "CreamSpoonChar3")
            {
                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            // ReadyDonut1Char3, ReadyDonut2Char3 and JuiceGlass2 share x 0.61..4.21, y 0.34..2.95,
            // so all three light dr4. OnMouseUp clears dr4 for the three in a single list.
            if (gameObject.transform.name == "ReadyDonut1Char3" || gameObject.transform.name == "ReadyDonut2Char3")
            {
                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
            if (gameObject.transform.name == "JuiceGlass2")
            {
                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                iTween.Pause(gameObject);
            }
        }


        #endregion
        // Fires after the highlight is set, so listeners see the pressed state. The null check
        // skips the call when nothing is subscribed, since an event with no handlers is null.
        if (ActionDownEvent != null) { ActionDownEvent(); }
    }
    /// <summary>
    /// Called every frame while the button stays down after a press on this item. It first moves
    /// the item under the pointer, then runs only the block whose name matches, inside the current
    /// scene's region. When the item's world position lies strictly inside that block's rectangle,
    /// the step completes on this frame, without waiting for release.
    /// </summary>
    void OnMouseDrag()
    {
        // Builds the screen point from the current pointer at the same depth OnMouseDown used, so
        // this conversion matches the one that produced offset.
        Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 position = Camera.main.ScreenToWorldPoint(mousePosition) + offset;
        // x and y follow the pointer, while z is forced to -1 on every drag frame. Drop branches
        // and OnMouseUp assign localPosition from a Vector2, which sets local z to 0, so an item
        // leaves the -1 plane once it is reset or placed.
        gameObject.transform.position = new Vector3(position.x, position.y, -1);

        // flag1 is 0 on this component's first drag frame and after any frame on which the item
        // was seen to move. On those frames Pos is refreshed to the position written just above.
        if (flag1 == 0) 
        {
            Pos=transform.position; flag1=1;
        }
        // On a sampling frame Pos equals the current position, so this is false. On later frames
        // it is true only if the item moved since the sample. Example: Pos (1, 0.5, -1), now (1.2,
        // 0.5, -1) clears both flags, and the next frame samples again.
        if(Pos!=transform.position)
        {
            flag1=0;flag2=0;
        }
        #region Map2
        // Scene index 5. Each drop test is four nested ifs that together require left < x < right
        // and bottom < y < top on the item's world position. The comparisons are strict, so a
        // point exactly on an edge misses. A completion hides sprites with alpha 0, shows others
        // with alpha 1, then calls a BurgerMaking method on the object named BurgerScenes.
        if (Application.loadedLevel == 5)
        {
            // cokecupready completes when x is in (-0.23, 2.92) and y is in (-0.68, 1.92). A drag
            // to (1.5, 0.4) passes all four tests. A drag to (3.0, 0.4) fails the x < 2.92 test,
            // and the cup keeps following the pointer.
            if (gameObject.transform.name == "cokecupready")
            {
                if (gameObject.transform.position.x > -0.23f)
                {
                    if (gameObject.transform.position.y > -0.68f)
                    {
                        if (gameObject.transform.position.x < 2.92f)
                        {
                            if (gameObject.transform.position.y < 1.92f)
                            {
                                // Hides the dr1 highlight along with the cup and cokec1. With
                                // alpha 0 the objects stay active, so later GameObject.Find calls
                                // for these names still succeed.
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("cokecupready").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("cokec1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                // Places the cup at a fixed local spot rather than at myPos,
                                // because OnMouseUp will not run once this component is gone. The
                                // Vector2 becomes a Vector3 with z 0.
                                gameObject.transform.localPosition = new Vector2(4.19f, -1.45f);
                                // Destroy removes this component and the collider only after the
                                // current frame. The rest of this OnMouseDrag call,
                                // ActionMoveEvent included, still runs, and from the next frame no
                                // pointer callbacks reach the item.
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                // Stop, not Pause, so the tween paused in OnMouseDown is removed.
                                // Nothing is left on this component to resume it.
                                iTween.Stop(gameObject);
                                // Hands control to the scene controller. BurgerScenes must be
                                // active and carry a BurgerMaking component, or this throws a
                                // NullReferenceException.
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().CokeMachineActive();
                            }
                        }
                    }
                }
            }
            // burgerc1lowr, unbakedpate1, bakedpateInBurger, tomatoslice and saladleap all use the
            // rectangle x 1.2..3.78, y -1.45..-0.13. Each branch ends in a different BurgerMaking
            // call: PatiDrop, WaitForFrying, TomatoInBurger, SaladInBurger and ReadyBurger. Only
            // an item that currently carries dg and a collider can reach its branch.
            if (gameObject.transform.name == "burgerc1lowr")
            {
                if (gameObject.transform.position.x > 1.2f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < 3.78f)
                        {
                            if (gameObject.transform.position.y < -0.13f)
                            {
                                // Hides the held bottom bun, its top and the burgerc1 hint, and
                                // shows the two sample halves. burgerc1lowrsample, made visible
                                // here, is handled by its own delivery branch further down.
                                GameObject.Find("burgerc1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("burgerc1upsample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("burgerc1lowrsample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("burgerc1up").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("burgerc1lowr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                gameObject.transform.localPosition = new Vector2(-0.37f, 0.07f);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().PatiDrop();
                            }
                        }
                    }
                }
            }
            // The raw patty's drop shows patefryAnimation, sets it to full alpha and starts its
            // tk2dSpriteAnimator, so the animation is visible from its first frame.
            if (gameObject.transform.name == "unbakedpate1")
            {
                if (gameObject.transform.position.x > 1.2f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < 3.78f)
                        {
                            if (gameObject.transform.position.y < -0.13f)
                            {
                                GameObject.Find("unbakedpate1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("patefryAnimation").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("unbakedpatedrop").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("patefryAnimation").GetComponent<tk2dSpriteAnimator>().Play();
                                // Parks the hidden patty at a fixed local spot, since its reset
                                // through OnMouseUp will not happen.
                                gameObject.transform.localPosition = new Vector2(-0.05f, 0.03f);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().WaitForFrying();
                            }
                        }
                    }
                }
            }
            // This branch and the tomatoslice and saladleap branches leave the dragged item where
            // it was dropped, hidden by alpha 0. Instead they move burgerc1upsample. Its local y
            // rises with each layer: 0.219 here, 0.262 after the tomato, 0.29 after the salad.
            if (gameObject.transform.name == "bakedpateInBurger")
            {
                if (gameObject.transform.position.x > 1.2f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < 3.78f)
                        {
                            if (gameObject.transform.position.y < -0.13f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("petiinburger").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("petiinburgerfordrop").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("bakedpateInBurger").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                // The x of -0.00999999 is written as a literal, and the later
                                // layers use 0.002. Changing one of these moves the top sample
                                // sideways between steps.
                                GameObject.Find("burgerc1upsample").transform.localPosition = new Vector2(-0.00999999f, 0.219f);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().TomatoInBurger();
                            }
                        }
                    }
                }
            }
            // Shows tomatoinburger and lifts burgerc1upsample to y 0.262, above the 0.219 set by
            // the patty step. Then it calls SaladInBurger.
            if (gameObject.transform.name == "tomatoslice")
            {
                if (gameObject.transform.position.x > 1.2f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < 3.78f)
                        {
                            if (gameObject.transform.position.y < -0.13f)
                            {
                                GameObject.Find("tomatosliceindicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("tomatoinburger").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("tomatoslice").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("burgerc1upsample").transform.localPosition = new Vector2(0.002f, 0.262f);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().SaladInBurger();
                            }
                        }
                    }
                }
            }
            // Last layer. Lifts the top sample to y 0.29, shows saladinburger, then calls
            // ReadyBurger.
            if (gameObject.transform.name == "saladleap")
            {
                if (gameObject.transform.position.x > 1.2f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < 3.78f)
                        {
                            if (gameObject.transform.position.y < -0.13f)
                            {
                                GameObject.Find("saladleapindicator").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("saladinburger").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("saladleap").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("burgerc1upsample").transform.localPosition = new Vector2(0.002f, 0.29f);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().ReadyBurger();
                            }
                        }
                    }
                }
            }
            // Delivery of the finished burger in the dr1 rectangle. It hides the order sprites,
            // char1thought and every stacked layer, then tweens two characters. It also strips dg
            // and the collider from cokecupready, so that cup cannot be dragged after this point.
            if (gameObject.transform.name == "burgerc1lowrsample")
            {
                if (gameObject.transform.position.x > -0.23f)
                {
                    if (gameObject.transform.position.y > -0.68f)
                    {
                        if (gameObject.transform.position.x < 2.92f)
                        {
                            if (gameObject.transform.position.y < 1.92f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("burgerc1lowrsample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("chiknburgrc1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("char1thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("petiinburger").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("tomatoinburger").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("saladinburger").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("burgerc1upsample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                // iTween.MoveTo tweens char1 to world (-6.72, -0.16) over 4
                                // seconds at constant speed, and the next line sends char2 to
                                // (-1.7, -0.32) with the same timing. Both start on this frame.
                                iTween.MoveTo(GameObject.Find("char1"), iTween.Hash("x", -6.72f, "y", -0.16f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                                iTween.MoveTo(GameObject.Find("char2"), iTween.Hash("x", -1.7f, "y", -0.32f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                // cokecupready is looked up by name three times here. It must
                                // still exist and be active, or these lookups throw.
                                Destroy(GameObject.Find("cokecupready").GetComponent<dg>());
                                Destroy(GameObject.Find("cokecupready").GetComponent<BoxCollider>());
                                iTween.Stop(GameObject.Find("cokecupready"));
                                iTween.Stop(gameObject);
                                // HotDogBurger is called last, after all sprite and tween changes
                                // above, so the controller starts from the cleared burger state.
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().HotDogBurger();
                            }
                        }
                    }
                }
            }
            // The hot dog bun drops into x -3.18..-1.04, y -1.45..-0.43, the same rectangle that
            // hotdogpatedrop, redketchup and yellowsouce use below. Completing it shows
            // hotdogburgerc2sample and calls HotDogPate.
            if (gameObject.transform.name == "hotdogbunc2")
            {
                if (gameObject.transform.position.x > -3.18f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < -1.04f)
                        {
                            if (gameObject.transform.position.y < -0.43f)
                            {
                                GameObject.Find("hotdogburgerc2indicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("hotdogbunc2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("hotdogburgerc2sample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().HotDogPate();
                            }
                        }
                    }
                }
            }
            // The raw sausage uses its own rectangle, x -1.01..0.65, y -1.45..-0.05. It shows and
            // starts hotdogAnimation, then calls WaitForFryingHotDog.
            if (gameObject.transform.name == "unbakedhotdogpate")
            {
                if (gameObject.transform.position.x > -1.01f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < 0.65f)
                        {
                            if (gameObject.transform.position.y < -0.05f)
                            {
                                GameObject.Find("hotdogpateindicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("hotdogAnimation").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("unbakedhotdogpate").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("hotdogAnimation").GetComponent<tk2dSpriteAnimator>().Play();
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().WaitForFryingHotDog();
                            }
                        }
                    }
                }
            }
            // Shows hotdogdropinburger in place of the dragged sausage and calls RedKetchupActive.
            if (gameObject.transform.name == "hotdogpatedrop")
            {
                if (gameObject.transform.position.x > -3.18f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < -1.04f)
                        {
                            if (gameObject.transform.position.y < -0.43f)
                            {
                                GameObject.Find("hotdogc2indicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("hotdogpatedrop").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("hotdogdropinburger").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().RedKetchupActive();
                            }
                        }
                    }
                }
            }
            // The ketchup bottle is not hidden. Instead its Animator component is enabled, which
            // starts that Animator updating on the bottle where it was dropped. The bottle stays
            // at its drop position, because dg is gone and OnMouseUp will not reset it.
            if (gameObject.transform.name == "redketchup")
            {
                if (gameObject.transform.position.x > -3.18f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < -1.04f)
                        {
                            if (gameObject.transform.position.y < -0.43f)
                            {
                                GameObject.Find("ketchuplayerindicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("redketchup").GetComponent<Animator>().enabled = true;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().YellowKetchupActive();
                            }
                        }
                    }
                }
            }
            // Same pattern as the ketchup branch for the yellow bottle. It ends with ReadyHotDog.
            if (gameObject.transform.name == "yellowsouce")
            {
                if (gameObject.transform.position.x > -3.18f)
                {
                    if (gameObject.transform.position.y > -1.45f)
                    {
                        if (gameObject.transform.position.x < -1.04f)
                        {
                            if (gameObject.transform.position.y < -0.43f)
                            {
                                GameObject.Find("soucelayerindicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("yellowsouce").GetComponent<Animator>().enabled = true;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().ReadyHotDog();
                            }
                        }
                    }
                }
            }
            // Delivery of the hot dog in the dr2 rectangle. It hides the order and all hot dog
            // layers, then sends char2 to (-6.72, -0.16) and char3 to (-1.7, -0.32). Those are the
            // same two targets the burger delivery used for char1 and char2.
            if (gameObject.transform.name == "hotdogburgerc2sample")
            {
                if (gameObject.transform.position.x > -3.14f)
                {
                    if (gameObject.transform.position.y > -0.21f)
                    {
                        if (gameObject.transform.position.x < -1.48f)
                        {
                            if (gameObject.transform.position.y < 1.19f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("hotdogburgerc2sample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("hotdogdropinburger").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("ketchuplayer").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("yellowlayer").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("chiknburgrc1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("char2thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("hotdog").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                // Both tweens last 4 seconds and run linearly. The
                                // oncompletetarget is this item, whose dg is destroyed below. The
                                // tween itself runs on the character objects.
                                iTween.MoveTo(GameObject.Find("char2"), iTween.Hash("x", -6.72f, "y", -0.16f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                                iTween.MoveTo(GameObject.Find("char3"), iTween.Hash("x", -1.7f, "y", -0.32f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().FriesMachineActiveButton();
                            }
                        }
                    }
                }
            }
            // Delivery of fries in the dr2 rectangle moves only char3 out. It then calls
            // FriesMachineActiveButton, the same method the hot dog delivery calls.
            if (gameObject.transform.name == "fries for customer")
            {
                if (gameObject.transform.position.x > -3.14f)
                {
                    if (gameObject.transform.position.y > -0.21f)
                    {
                        if (gameObject.transform.position.x < -1.48f)
                        {
                            if (gameObject.transform.position.y < 1.19f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("fries for customer").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("char3thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("fries").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                iTween.MoveTo(GameObject.Find("char3"), iTween.Hash("x", -6.72f, "y", -0.16f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().FriesMachineActiveButton();
                            }
                        }
                    }
                }
            }
            // Final delivery of scene 5, in the dr1 rectangle. It hides char4's order sprites,
            // sends char4 to (-6.72, -0.16) and calls endscene.
            if (gameObject.transform.name == "fries for customer4")
            {
                if (gameObject.transform.position.x > -0.23f)
                {
                    if (gameObject.transform.position.y > -0.68f)
                    {
                        if (gameObject.transform.position.x < 2.92f)
                        {
                            if (gameObject.transform.position.y < 1.92f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("fries for customer4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("char4thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("friesc4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("cokec4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                iTween.MoveTo(GameObject.Find("char4"), iTween.Hash("x", -6.72f, "y", -0.16f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("BurgerScenes").GetComponent<BurgerMaking>().endscene();
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region Map1
        // Scene index 2. Each completion calls a PizzaMaking method on the object named
        // PizzaScenes. Branches here usually put the item back at myPos or at a fixed spot
        // themselves, because OnMouseUp will not run after dg is destroyed.
        if (Application.loadedLevel == 2)
        {
            if (gameObject.transform.name == "CoffeCupEmpty")
            {
                if (gameObject.transform.position.x > -0.23f)
                {
                    if (gameObject.transform.position.y > -0.68f)
                    {
                        if (gameObject.transform.position.x < 2.92f)
                        {
                            if (gameObject.transform.position.y < 1.92f)
                            {

                                // The coffee cup uses the dr1 rectangle, x -0.23..2.92, y
                                // -0.68..1.92. For example (0.5, 1.0) completes it.
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("CoffeCupEmpty").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("CoffeCupLayer").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("CoffeC1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                gameObject.transform.localPosition = new Vector2(-3.886f,  -1.003f);
                                // A zero scale collapses CoffeCupLayer to nothing on top of its
                                // alpha 0. It stays invisible even if its alpha is raised later,
                                // until its scale is set again.
                                GameObject.Find("CoffeCupLayer").transform.localScale= new Vector2(0,0);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().CoffeMachineActive();
                            }

                        }
                    }
                }
            }
            // One rectangle test, x -3.48..-0.1 and y -0.52..1.66, serves both cups. The name then
            // picks which customer sprite to hide: IceC3 for IceCup1, IceC4 for IceCup2. Both
            // paths return the cup to myPos and call OvenButtonJellyEffectActive.
            if (gameObject.transform.name == "IceCup1" || gameObject.transform.name == "IceCup2")
            {
                if (gameObject.transform.position.x > -3.48f)
                {
                    if (gameObject.transform.position.y > -0.52f)
                    {

                        if (gameObject.transform.position.x < -0.1f)
                        {
                            if (gameObject.transform.position.y < 1.66f)
                            {
                                if (gameObject.transform.name == "IceCup1")
                                {
                                    GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("IceC3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("IceCup1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                    gameObject.transform.localPosition = myPos;
                                    Destroy(gameObject.GetComponent<dg>());
                                    Destroy(gameObject.GetComponent<BoxCollider>());
                                    iTween.Stop(gameObject);

                                    GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().OvenButtonJellyEffectActive();
                                }
                                if (gameObject.transform.name == "IceCup2")
                                {
                                    GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("IceC4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("IceCup2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    gameObject.transform.localPosition = myPos;
                                    Destroy(gameObject.GetComponent<dg>());
                                    Destroy(gameObject.GetComponent<BoxCollider>());
                                    iTween.Stop(gameObject);

                                    GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().OvenButtonJellyEffectActive();
                                }
                            }
                        }
                    }
                }
            }

            // Both popcorn items use the ice cup rectangle. They hide the waiting customer's order
            // and thought sprites, show OvenPopCorn again, and stop every iTween tween on
            // MicroPowerOff. ReadyPopCorn then calls Char4Active, and ReadyPopCorn2 calls
            // Char4GoOut.
            if (gameObject.transform.name == "ReadyPopCorn" || gameObject.transform.name == "ReadyPopCorn2")
            {
                if (gameObject.transform.position.x > -3.48f)
                {
                    if (gameObject.transform.position.y > -0.52f)
                    {

                        if (gameObject.transform.position.x < -0.1f)
                        {
                            if (gameObject.transform.position.y < 1.66f)
                            {
                                if (gameObject.transform.name == "ReadyPopCorn")
                                {
                                    GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("PopcornC3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("ReadyPopCorn").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    gameObject.transform.localPosition = myPos;
                                    GameObject.Find("char3thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("OvenPopCorn").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                    Destroy(gameObject.GetComponent<dg>());
                                    Destroy(gameObject.GetComponent<BoxCollider>());

                                    iTween.Stop(gameObject);
                                    // iTween.Stop with a GameObject removes all tweens on that
                                    // object. MicroPowerOff must be active, or Find returns null.
                                    iTween.Stop(GameObject.Find("MicroPowerOff"));
                                    GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().Char4Active();
                                }
                                if (gameObject.transform.name == "ReadyPopCorn2")
                                {
                                    GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("PopcornC4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("ReadyPopCorn2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    gameObject.transform.localPosition = myPos;
                                    GameObject.Find("char4thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("OvenPopCorn").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                    Destroy(gameObject.GetComponent<dg>());
                                    Destroy(gameObject.GetComponent<BoxCollider>());

                                    iTween.Stop(gameObject);
                                    iTween.Stop(GameObject.Find("MicroPowerOff"));
                                    GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().Char4GoOut();
                                }
                            }
                        }
                    }
                }
            }
            
            // ReadyPopCorn3 is delivered in the dr1 rectangle instead. It hides char2's order and
            // calls Char2GoOut.
            if (gameObject.transform.name == "ReadyPopCorn3")
            {
                if (gameObject.transform.position.x > -0.23f)
                {
                    if (gameObject.transform.position.y > -0.68f)
                    {

                        if (gameObject.transform.position.x < 2.92f)
                        {
                            if (gameObject.transform.position.y < 1.92f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("PopCornC2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("ReadyPopCorn3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                gameObject.transform.localPosition = myPos;
                                GameObject.Find("char2thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("OvenPopCorn").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());

                                iTween.Stop(gameObject);
                                iTween.Stop(GameObject.Find("MicroPowerOff"));
                                GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().Char2GoOut();
                            }
                        }
                    }
                }
            }
            // The unbaked pizza drops into x -1.871..0.188, y -3.285..-1.857. That rectangle lies
            // lower than any other in this scene: a y of -2.5 fits, while -1.8 is above -1.857 and
            // misses.
            if (gameObject.transform.name == "UnBakedPizza")
            {
                
                if (gameObject.transform.position.x > -1.871f)
                {
                    if (gameObject.transform.position.y > -3.285f)
                    {
                        if (gameObject.transform.position.x < 0.188f)
                        {
                            if (gameObject.transform.position.y < -1.857f)
                            {
                                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                // Swaps the open and closed door sprites and the poweroff and
                                // poweron sprites by alpha. It shows PizzaAnimation before playing
                                // it, then parks the pizza at local (1.96, -2.84) and calls
                                // WaitForBakedPizzaActive.
                                GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("PizzaAnimation").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("poweroff").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("poweron").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("PizzaAnimation").GetComponent<tk2dSpriteAnimator>().Play();
                                gameObject.transform.localPosition = new Vector2(1.96f, -2.84f);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().WaitForBakedPizzaActive();
                            }
                        }
                    }
                }
            }
            // The baked pizza goes to the topping rectangle, x -2.66..-0.6, y -1.48..-0.05. It
            // closes the door sprite, shows ChikenPizza, turns poweroff back on and hides the
            // dough, then parks the pizza at local (-0.74, -2.56).
            if (gameObject.transform.name == "BakedPizza")
            {
                if (gameObject.transform.position.x > -2.66f)
                {
                    if (gameObject.transform.position.y > -1.48f)
                    {
                        if (gameObject.transform.position.x < -0.6f)
                        {
                            if (gameObject.transform.position.y < -0.05f)
                            {
                                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("ChikenPizza").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("poweroff").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                GameObject.Find("BakedPizza").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("PizzaDough3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                gameObject.transform.localPosition = new Vector2(-0.74f, -2.56f);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                // _IsFirstPiza picks the next step. The first delivery while it is
                                // true calls MeatActive and clears the flag, so every later
                                // BakedPizza delivery calls TomatoActive. The flag is read and
                                // written through PizzaMaking.Instance.
                                if (PizzaMaking.Instance._IsFirstPiza)
                                {
                                    GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().MeatActive();
                                    PizzaMaking.Instance._IsFirstPiza = false;
                                }
                                else
                                {
                                    GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().TomatoActive();
                                }
                            }
                        }
                    }
                }
            }
            // Topping chain. Each piece, dropped in the topping rectangle, hides itself, shows its
            // matching sample on the pizza, goes back to myPos and enables the next piece. It does
            // this by adding jellyeffect and a fresh dg to the next piece. The order is Peice1,
            // Peice2, Peice3, then the olives when _IsTomatoActive is true. When it is false, the
            // order is TomatoSlice1, TomatoSlice2, TomatoSlice3, then the olives.
            if (gameObject.transform.name == "Peice1" || gameObject.transform.name == "Peice2" || gameObject.transform.name == "Peice3" || gameObject.transform.name == "Bolive1" || gameObject.transform.name == "Bolive2" || gameObject.transform.name == "Bolive3" || gameObject.transform.name == "Golive1" || gameObject.transform.name == "Golive2" || gameObject.transform.name == "Golive3" || gameObject.transform.name == "TomatoSlice1" || gameObject.transform.name == "TomatoSlice2" || gameObject.transform.name == "TomatoSlice3")
            {
                
                if (gameObject.transform.position.x > -2.66f)
                {
                    if (gameObject.transform.position.y > -1.48f)
                    {
                        if (gameObject.transform.position.x < -0.6f)
                        {
                            if (gameObject.transform.position.y < -0.05f)
                            {

                               
                                // dr3 is hidden for every piece in the group, before any name
                                // check, so the highlight goes off on every completed topping
                                // drop.
                                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                // _IsTomatoActive is read as a static field of PizzaMaking, unlike
                                // _IsFirstPiza, which goes through Instance. While it is true,
                                // only the meat piece names match the branches below. The tomato
                                // slice names match only while it is false.
                                if (PizzaMaking._IsTomatoActive)
                                {
                                    // Peice1 hands on to Peice2. The new dg's Start records
                                    // Peice2's current local position as its home, and
                                    // RequireComponent adds a BoxCollider to Peice2 if it has
                                    // none, so Peice2 becomes draggable from the next frame.
                                    if (gameObject.transform.name == "Peice1")
                                    {
                                        GameObject.Find("Peice1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("MeatPiece1Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

                                        // The object is found again by name rather than through
                                        // gameObject. Because the name is the dragged item's own,
                                        // this puts the dragged piece back at its myPos.
                                        GameObject.Find("Peice1").transform.localPosition = myPos;
                                        GameObject.Find("Peice2").AddComponent<jellyeffect>();
                                        GameObject.Find("Peice2").AddComponent<dg>();
                                    }
                                    if (gameObject.transform.name == "Peice2")
                                    {
                                        GameObject.Find("Peice2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("MeatPiece2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                        GameObject.Find("Peice2").transform.localPosition = myPos;
                                        GameObject.Find("Peice3").AddComponent<jellyeffect>();
                                        GameObject.Find("Peice3").AddComponent<dg>();
                                    }
                                    // The third meat piece passes the chain to Bolive1 and clears
                                    // _IsTomatoActive. Later drops in this group therefore take
                                    // the else branch, where the tomato slices are handled.
                                    if (gameObject.transform.name == "Peice3")
                                    {
                                        GameObject.Find("Peice3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("MeatPiece3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                        GameObject.Find("Peice3").transform.localPosition = myPos;
                                        GameObject.Find("Bolive1").AddComponent<jellyeffect>();
                                        GameObject.Find("Bolive1").AddComponent<dg>();
                                        PizzaMaking._IsTomatoActive = false;
                                        // print writes to the Unity console each time the last
                                        // meat piece is placed, and once per call on the else path
                                        // below.
                                        print("Last slice");
                                    }
                                }
                                else
                                {
                                    print("other");
                                    // The tomato chain mirrors the meat chain, slice to slice. The
                                    // third slice, like Peice3, hands on to Bolive1, so both
                                    // routes meet at the olives.
                                    if (gameObject.transform.name == "TomatoSlice1")
                                    {
                                        GameObject.Find("TomatoSlice1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("TomatoSlice1Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                        GameObject.Find("TomatoSlice1").transform.localPosition = myPos;
                                        GameObject.Find("TomatoSlice2").AddComponent<jellyeffect>();
                                        GameObject.Find("TomatoSlice2").AddComponent<dg>();
                                    }
                                    if (gameObject.transform.name == "TomatoSlice2")
                                    {
                                        GameObject.Find("TomatoSlice2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("TomatoSlice2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                        GameObject.Find("TomatoSlice2").transform.localPosition = myPos;
                                        GameObject.Find("TomatoSlice3").AddComponent<jellyeffect>();
                                        GameObject.Find("TomatoSlice3").AddComponent<dg>();
                                    }
                                    if (gameObject.transform.name == "TomatoSlice3")
                                    {
                                        GameObject.Find("TomatoSlice3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("TomatoSlice3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                        GameObject.Find("TomatoSlice3").transform.localPosition = myPos;
                                        GameObject.Find("Bolive1").AddComponent<jellyeffect>();
                                        GameObject.Find("Bolive1").AddComponent<dg>();
                                    }
                                }
                                // The olive checks sit outside the if/else above, so they run
                                // whatever _IsTomatoActive holds. The chain goes Bolive1, Bolive2,
                                // Bolive3, Golive1, Golive2, Golive3.
                                if (gameObject.transform.name == "Bolive1")
                                {
                                    GameObject.Find("Bolive1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Bolive1Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Bolive1").transform.localPosition = myPos;
                                    GameObject.Find("Bolive2").AddComponent<jellyeffect>();
                                    GameObject.Find("Bolive2").AddComponent<dg>();
                                }
                                if (gameObject.transform.name == "Bolive2")
                                {
                                    GameObject.Find("Bolive2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Bolive2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Bolive2").transform.localPosition = myPos;
                                    GameObject.Find("Bolive3").AddComponent<jellyeffect>();
                                    GameObject.Find("Bolive3").AddComponent<dg>();
                                }
                                if (gameObject.transform.name == "Bolive3")
                                {
                                    GameObject.Find("Bolive3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Bolive3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Bolive3").transform.localPosition = myPos;
                                    GameObject.Find("Golive1").AddComponent<jellyeffect>();
                                    GameObject.Find("Golive1").AddComponent<dg>();
                                }
                                if (gameObject.transform.name == "Golive1")
                                {
                                    GameObject.Find("Golive1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Golive1Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Golive1").transform.localPosition = myPos;
                                    GameObject.Find("Golive2").AddComponent<jellyeffect>();
                                    GameObject.Find("Golive2").AddComponent<dg>();
                                }
                                if (gameObject.transform.name == "Golive2")
                                {
                                    GameObject.Find("Golive2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Golive2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Golive2").transform.localPosition = myPos;
                                    GameObject.Find("Golive3").AddComponent<jellyeffect>();
                                    GameObject.Find("Golive3").AddComponent<dg>();
                                }
                                // Golive3 adds no dg anywhere, so the chain ends with this piece.
                                if (gameObject.transform.name == "Golive3")
                                {
                                    GameObject.Find("Golive3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Golive3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Golive3").transform.localPosition = myPos;

                                    
                                }
                                // These three lines run for every name in the group, after the
                                // next piece has received its dg. Enabling the next piece
                                // therefore does not depend on this component surviving.
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                // Golive3Sample is set to alpha 1 only by the Golive3 branch, so
                                // the first pass here happens once the last olive is placed. The
                                // check reads the sample's current alpha, so it also passes on any
                                // later group drop while the sample stays at 1. ChikenPizza's
                                // delivery sets it back to 0.
                                if (GameObject.Find("Golive3Sample").GetComponent<tk2dSprite>().color.a >= 1)
                                {
                                    GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().ReadyPizzaDgActive();
                                    
                                    // Sets every meat and olive source piece back to alpha 1,
                                    // since each was hidden as it was placed. It does not touch
                                    // their dg components or positions.
                                    GameObject.Find("Peice1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Peice2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Peice3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Bolive1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Bolive2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Bolive3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Golive1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Golive2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("Golive3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                  }
                            }
                        }
                    }
                }
            }

            
            // The finished pizza is delivered in the dr1 rectangle. Every topping sample is hidden
            // first, whichever route through the chain was taken, and only then does
            // _IsChar2Active pick the next step.
            if (gameObject.transform.name == "ChikenPizza")
            {

                if (gameObject.transform.position.x > -0.23f)
                {
                    if (gameObject.transform.position.y > -0.68f)
                    {

                        if (gameObject.transform.position.x < 2.92f)
                        {
                            if (gameObject.transform.position.y < 1.92f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("char1thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("ChiknPizaC1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("CoffeC1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("ChikenPizza").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                
                                GameObject.Find("MeatPiece1Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("MeatPiece2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("MeatPiece3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Bolive1Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Bolive2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Bolive3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Golive1Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Golive2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("Golive3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                               
                                GameObject.Find("TomatoSlice1Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("TomatoSlice2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("TomatoSlice3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                

                                // When _IsChar2Active is true, the pizza is reset and made
                                // undraggable, Char2Active is called and the flag is cleared. When
                                // it is false, only VegiPizaC2 and CoffeC2 are hidden, while dg
                                // and the collider stay. The pizza keeps following the pointer,
                                // this block repeats on each later drag frame inside the
                                // rectangle, and OnMouseUp later returns the pizza to myPos.
                                if (PizzaMaking.Instance._IsChar2Active)
                                {
                                    gameObject.transform.localPosition = myPos;
                                    Destroy(gameObject.GetComponent<dg>());
                                    Destroy(gameObject.GetComponent<BoxCollider>());
                                    iTween.Stop(gameObject);
                                    GameObject.Find("PizzaScenes").GetComponent<PizzaMaking>().Char2Active();     
                                    PizzaMaking.Instance._IsChar2Active = false;
                                }
                                else
                                {
                                    GameObject.Find("VegiPizaC2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("CoffeC2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                }
                            }
                        }
                    }
                }
            }
            
        }
          #endregion 

#region Map3
        // Scene index 3. Completions call SuchiScene methods on the object named SuchiScenes.
        // Unlike most of scene 2, these branches do not move the dragged item: it stays where it
        // was dropped, hidden by alpha 0, and no reset follows because dg is destroyed.
        if (Application.loadedLevel == 3)
        {
            // Rice goes into x -3.59..-1.23, y -3.04..-1.6. The drop shows RiceInOvenSample and
            // calls Fish1DgActive.
            if (gameObject.transform.name == "Rice1")
            {
                if (gameObject.transform.position.x > -3.59f)
                {
                    if (gameObject.transform.position.y > -3.04f)
                    {
                        if (gameObject.transform.position.x < -1.23f)
                        {
                            if (gameObject.transform.position.y < -1.6f)
                            {
                                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Rice1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("RiceInOvenSample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Fish1DgActive();
                            }
                        }
                    }
                }
            }
            // Fish1 uses the same rectangle as Rice1, shows FishSuchiInOvenSample and calls
            // OvenActiveDoorClose.
            if (gameObject.transform.name == "Fish1")
            {
                if (gameObject.transform.position.x > -3.59f)
                {
                    if (gameObject.transform.position.y > -3.04f)
                    {
                        if (gameObject.transform.position.x < -1.23f)
                        {
                            if (gameObject.transform.position.y < -1.6f)
                            {
                                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Fish1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("FishSuchiInOvenSample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().OvenActiveDoorClose();
                            }
                        }
                    }
                }
            }
            // Taking the fish out into x 2.03..4.39, y -3.26..-1.37 shows it on the plate. It
            // plays the BakedSmoke1 particle system, stops OvenSmoke, then calls PlateActive.
            if (gameObject.transform.name == "ReadyFishSuchiInOven")
            {
                if (gameObject.transform.position.x > 2.03f)
                {
                    if (gameObject.transform.position.y > -3.26f)
                    {
                        if (gameObject.transform.position.x < 4.39f)
                        {
                            if (gameObject.transform.position.y < -1.37f)
                            {
                                GameObject.Find("dr0").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("ReadyFishSuchiInOven").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("ReadyFishSuchiInPlate").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("BakedSmoke1").GetComponent<ParticleSystem>().Play();
                                GameObject.Find("OvenSmoke").GetComponent<ParticleSystem>().Stop();
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().PlateActive();
                            }
                        }
                    }
                }
            }
            // Plate1 in x -2.03..0.33, y -1.85..-0.39 moves the fish onto the ready plate and
            // shelf sprites. It hands the smoke effect from BakedSmoke1 to BakedSmoke2, then calls
            // Sos1Active.
            if (gameObject.transform.name == "Plate1")
            {
                if (gameObject.transform.position.x > -2.03f)
                {
                    if (gameObject.transform.position.y > -1.85f)
                    {

                        if (gameObject.transform.position.x < 0.33f)
                        {
                            if (gameObject.transform.position.y < -0.39f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Plate1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("ReadyFishSuchiInPlate").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("SuchiReadyPlate1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("ReadyFishSuchiInShelf").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("BakedSmoke1").GetComponent<ParticleSystem>().Stop();
                                GameObject.Find("BakedSmoke2").GetComponent<ParticleSystem>().Play();
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Sos1Active();
                            }
                        }
                    }
                }
            }
            // The sauce shares the plate rectangle. It shows SosSample1, sets
            // ReadyFishSuchiInShelf to alpha 1 again, and calls ShelfPlateActive.
            if (gameObject.transform.name == "Sos1")
            {
                if (gameObject.transform.position.x > -2.03f)
                {
                    if (gameObject.transform.position.y > -1.85f)
                    {

                        if (gameObject.transform.position.x < 0.33f)
                        {
                            if (gameObject.transform.position.y < -0.39f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Sos1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("SosSample1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("ReadyFishSuchiInShelf").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().ShelfPlateActive();
                            }
                        }
                    }
                }
            }
            // Delivery of the plate in x -2.61..-0.25, y 0.61..2.42. It stops BakedSmoke2, hides
            // the plate, sauce and shelf sprites plus char1's three order sprites, then calls
            // Glass1DgActive.
            if (gameObject.transform.name == "SuchiReadyPlate1")
            {
                if (gameObject.transform.position.x > -2.61f)
                {
                    if (gameObject.transform.position.y > 0.61f)
                    {

                        if (gameObject.transform.position.x < -0.25f)
                        {
                            if (gameObject.transform.position.y < 2.42f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("BakedSmoke2").GetComponent<ParticleSystem>().Stop();
                                GameObject.Find("SuchiReadyPlate1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("SosSample1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("ReadyFishSuchiInShelf").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("PlateC1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("FishSuchiC1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("SoyC1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Glass1DgActive();
                            }
                        }
                    }
                }
            }
            // Glass1 goes into x -4.4..-2.04, y -1.09..0.8. It shows GlassMachineSample1 and calls
            // JuiceMachineActive.
            if (gameObject.transform.name == "Glass1")
            {
                if (gameObject.transform.position.x > -4.4f)
                {
                    if (gameObject.transform.position.y > -1.09f)
                    {

                        if (gameObject.transform.position.x < -2.04f)
                        {
                            if (gameObject.transform.position.y < 0.8f)
                            {
                                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Glass1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassMachineSample1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().JuiceMachineActive();
                            }
                        }
                    }
                }
            }
            // Delivering the juice in x -2.13..0.23, y 0.02..1.91 hides char1's juice order,
            // thought, glass and layer sprites, then calls Char1Out.
            if (gameObject.transform.name == "GlassMachineSample1")
            {
                if (gameObject.transform.position.x > -2.13f)
                {
                    if (gameObject.transform.position.y > 0.02f)
                    {

                        if (gameObject.transform.position.x < 0.23f)
                        {
                            if (gameObject.transform.position.y < 1.91f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Juicec1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("char1thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassMachineSample1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassLayer1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Char1Out();
                            }
                        }
                    }
                }
            }
            // Second dish, same oven rectangle as Rice1 and Fish1. It shows UnFrySuchiSample and
            // calls OvenDoorClose2.
            if (gameObject.transform.name == "UnFrySuchi1")
            {
                if (gameObject.transform.position.x > -3.59f)
                {
                    if (gameObject.transform.position.y > -3.04f)
                    {
                        if (gameObject.transform.position.x < -1.23f)
                        {
                            if (gameObject.transform.position.y < -1.6f)
                            {
                                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("UnFrySuchi1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("UnFrySuchiSample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().OvenDoorClose2();
                            }
                        }
                    }
                }
            }
            // Mirrors the fish oven-out branch, with SuchiBakedSmoke1 in place of BakedSmoke1. It
            // then calls Plate2Active.
            if (gameObject.transform.name == "FrySuchiSample")
            {
                if (gameObject.transform.position.x > 2.03f)
                {
                    if (gameObject.transform.position.y > -3.26f)
                    {
                        if (gameObject.transform.position.x < 4.39f)
                        {
                            if (gameObject.transform.position.y < -1.37f)
                            {
                                GameObject.Find("dr0").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("FrySuchiSample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("FrySuchiInPlate2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("SuchiBakedSmoke1").GetComponent<ParticleSystem>().Play();
                                GameObject.Find("OvenSmoke").GetComponent<ParticleSystem>().Stop();
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Plate2Active();
                            }
                        }
                    }
                }
            }
            // Mirrors Plate1, swapping SuchiBakedSmoke1 for SuchiBakedSmoke2, and calls
            // Sos2Active.
            if (gameObject.transform.name == "Plate2")
            {
                if (gameObject.transform.position.x > -2.03f)
                {
                    if (gameObject.transform.position.y > -1.85f)
                    {

                        if (gameObject.transform.position.x < 0.33f)
                        {
                            if (gameObject.transform.position.y < -0.39f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Plate2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("FrySuchiInPlate2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("SuchiReadyPlate2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("FrySuchiSampleShelf").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("SuchiBakedSmoke1").GetComponent<ParticleSystem>().Stop();
                                GameObject.Find("SuchiBakedSmoke2").GetComponent<ParticleSystem>().Play();
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Sos2Active();
                            }
                        }
                    }
                }
            }
            // Second sauce. It shows SosSample2 and calls ShelfPlate2Active. Unlike Sos1, it does
            // not change the shelf dish sprite.
            if (gameObject.transform.name == "Sos2")
            {
                if (gameObject.transform.position.x > -2.03f)
                {
                    if (gameObject.transform.position.y > -1.85f)
                    {

                        if (gameObject.transform.position.x < 0.33f)
                        {
                            if (gameObject.transform.position.y < -0.39f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Sos2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("SosSample2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().ShelfPlate2Active();
                            }
                        }
                    }
                }
            }
            // Delivers the second plate and clears char2's plate, dish and soy sprites, then calls
            // Glass2DgActive.
            if (gameObject.transform.name == "SuchiReadyPlate2")
            {
                if (gameObject.transform.position.x > -2.61f)
                {
                    if (gameObject.transform.position.y > 0.61f)
                    {

                        if (gameObject.transform.position.x < -0.25f)
                        {
                            if (gameObject.transform.position.y < 2.42f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("SuchiBakedSmoke2").GetComponent<ParticleSystem>().Stop();
                                GameObject.Find("SuchiReadyPlate2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("SosSample2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("FrySuchiSampleShelf").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("PlateC2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("SuchiC2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("SoyC2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Glass2DgActive();
                            }
                        }
                    }
                }
            }
            // Glass2 repeats the Glass1 rectangle and calls JuiceMachine2Active.
            if (gameObject.transform.name == "Glass2")
            {
                if (gameObject.transform.position.x > -4.4f)
                {
                    if (gameObject.transform.position.y > -1.09f)
                    {

                        if (gameObject.transform.position.x < -2.04f)
                        {
                            if (gameObject.transform.position.y < 0.8f)
                            {
                                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Glass2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassMachineSample2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().JuiceMachine2Active();
                            }
                        }
                    }
                }
            }
            // Delivers the second juice to char2 and calls Char2Out.
            if (gameObject.transform.name == "GlassMachineSample2")
            {
                if (gameObject.transform.position.x > -2.13f)
                {
                    if (gameObject.transform.position.y > 0.02f)
                    {

                        if (gameObject.transform.position.x < 0.23f)
                        {
                            if (gameObject.transform.position.y < 1.91f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("JuiceC2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("char2thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassMachineSample2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassLayer2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Char2Out();
                            }
                        }
                    }
                }
            }

            // Plate3 starts the third order in x 0.69..3.05, y -1.38..-0.37. It shows
            // RiceSamplePlate3 and calls RiceBowl1Active.
            if (gameObject.transform.name == "Plate3")
            {
                if (gameObject.transform.position.x > 0.69f)
                {
                    if (gameObject.transform.position.y > -1.38f)
                    {

                        if (gameObject.transform.position.x < 3.05f)
                        {
                            if (gameObject.transform.position.y < -0.37f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Plate3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("RiceSamplePlate3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().RiceBowl1Active();
                            }
                        }
                    }
                }
            }
            // Shows the rice bowl on the shelf plate and starts the RiceSmoke1 particle system.
            // The system is stopped again when RiceSamplePlate3 is delivered.
            if (gameObject.transform.name == "Ricepowl1")
            {
                if (gameObject.transform.position.x > 0.69f)
                {
                    if (gameObject.transform.position.y > -1.38f)
                    {

                        if (gameObject.transform.position.x < 3.05f)
                        {
                            if (gameObject.transform.position.y < -0.37f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Ricepowl1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("RicebowlInShelfPlate").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("RiceSmoke1").GetComponent<ParticleSystem>().Play();
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Sos3Active();
                            }
                        }
                    }
                }
            }
            // Third sauce, same rectangle as Plate3. It shows SosSample3 and calls
            // ShelfPlate3DgActive.
            if (gameObject.transform.name == "Sos3")
            {
                if (gameObject.transform.position.x > 0.69f)
                {
                    if (gameObject.transform.position.y > -1.38f)
                    {

                        if (gameObject.transform.position.x < 3.05f)
                        {
                            if (gameObject.transform.position.y < -0.37f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Sos3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("SosSample3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().ShelfPlate3DgActive();
                            }
                        }
                    }
                }
            }
            // Delivery in x 1.6..3.96, y 0.3..2.11 hides the plate, bowl, sauce and char3's three
            // order sprites, stops RiceSmoke1, then calls Glass3DgActive.
            if (gameObject.transform.name == "RiceSamplePlate3")
            {
                if (gameObject.transform.position.x > 1.6f)
                {
                    if (gameObject.transform.position.y > 0.3f)
                    {

                        if (gameObject.transform.position.x < 3.96f)
                        {
                            if (gameObject.transform.position.y < 2.11f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("RiceSamplePlate3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("RicebowlInShelfPlate").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("SosSample3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("PlateC3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("RiceC3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("SoyC3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("RiceSmoke1").GetComponent<ParticleSystem>().Stop();
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Glass3DgActive();
                            }
                        }
                    }
                }
            }
            // Glass3 repeats the Glass1 rectangle and calls JuiceMachine3Active.
            if (gameObject.transform.name == "Glass3")
            {
                if (gameObject.transform.position.x > -4.4f)
                {
                    if (gameObject.transform.position.y > -1.09f)
                    {

                        if (gameObject.transform.position.x < -2.04f)
                        {
                            if (gameObject.transform.position.y < 0.8f)
                            {
                                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Glass3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassMachineSample3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().JuiceMachine3Active();
                            }
                        }
                    }
                }
            }
            // GlassMachineSample3 is delivered in the same rectangle as RiceSamplePlate3 and
            // lights dr1, unlike the other glass samples, which use dr2. It calls Char3Out.
            if (gameObject.transform.name == "GlassMachineSample3")
            {
                if (gameObject.transform.position.x > 1.6f)
                {
                    if (gameObject.transform.position.y > 0.3f)
                    {

                        if (gameObject.transform.position.x < 3.96f)
                        {
                            if (gameObject.transform.position.y < 2.11f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("JuiceC3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                               GameObject.Find("char3thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassMachineSample3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassLayer3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Char3Out();
                            }
                        }
                    }
                }
            }
            // Plate4 starts the fourth order back in the shared plate rectangle. It shows
            // ReadyRicePlate3 and calls Rice2DgActive.
            if (gameObject.transform.name == "Plate4")
            {
                if (gameObject.transform.position.x > -2.03f)
                {
                    if (gameObject.transform.position.y > -1.85f)
                    {

                        if (gameObject.transform.position.x < 0.33f)
                        {
                            if (gameObject.transform.position.y < -0.39f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Plate4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("ReadyRicePlate3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Rice2DgActive();
                            }
                        }
                    }
                }
            }
            // Shows the second shelf rice bowl, starts RiceSmoke2 and calls
            // ReadyRicePlateDgActive.
            if (gameObject.transform.name == "Ricepowl2")
            {
                if (gameObject.transform.position.x > -2.03f)
                {
                    if (gameObject.transform.position.y > -1.85f)
                    {

                        if (gameObject.transform.position.x < 0.33f)
                        {
                            if (gameObject.transform.position.y < -0.39f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Ricepowl2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("RicebowlInShelfPlate2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("RiceSmoke2").GetComponent<ParticleSystem>().Play();
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().ReadyRicePlateDgActive();
                            }
                        }
                    }
                }
            }
            // Delivers the fourth dish in the ready-plate rectangle. It stops RiceSmoke2, hides
            // char4's plate and rice sprites, then calls Glass4DgActive.
            if (gameObject.transform.name == "ReadyRicePlate3")
            {
                if (gameObject.transform.position.x > -2.61f)
                {
                    if (gameObject.transform.position.y > 0.61f)
                    {

                        if (gameObject.transform.position.x < -0.25f)
                        {
                            if (gameObject.transform.position.y < 2.42f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("RiceSmoke2").GetComponent<ParticleSystem>().Stop();
                                GameObject.Find("ReadyRicePlate3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("RicebowlInShelfPlate2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("PlateC4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("RiceC4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Glass4DgActive();
                            }
                        }
                    }
                }
            }
            // Glass4 repeats the Glass1 rectangle and calls JuiceMachine4Active.
            if (gameObject.transform.name == "Glass4")
            {
                if (gameObject.transform.position.x > -4.4f)
                {
                    if (gameObject.transform.position.y > -1.09f)
                    {

                        if (gameObject.transform.position.x < -2.04f)
                        {
                            if (gameObject.transform.position.y < 0.8f)
                            {
                                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Glass4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassMachineSample4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().JuiceMachine4Active();
                            }
                        }
                    }
                }
            }
            // Last delivery of scene 3. It hides char4's juice and thought sprites and calls
            // Char4Out.
            if (gameObject.transform.name == "GlassMachineSample4")
            {
                if (gameObject.transform.position.x > -2.13f)
                {
                    if (gameObject.transform.position.y > 0.02f)
                    {

                        if (gameObject.transform.position.x < 0.23f)
                        {
                            if (gameObject.transform.position.y < 1.91f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("JuiceC4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("char4thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassMachineSample4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("GlassLayer4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("SuchiScenes").GetComponent<SuchiScene>().Char4Out();
                            }
                        }
                    }
                }
            }
         }
        #endregion

#region Map4
        // Scene index 4. Completions call DonutIceScene methods on the object named DonutScenes,
        // and several steps depend on flags held on DonutIceScene.Instance. Most branches here
        // return the item to myPos before destroying dg.
        if (Application.loadedLevel == 4)
        {
            // Bowl1 in x 0.34..2.7, y -1.02..0.79 shows Bowl1Sample and calls
            // Toping1SpoonDgActive.
            if (gameObject.transform.name == "Bowl1")
            {
                if (gameObject.transform.position.x > 0.34f)
                {
                    if (gameObject.transform.position.y > -1.02f)
                    {

                        if (gameObject.transform.position.x < 2.7f)
                        {
                            if (gameObject.transform.position.y < 0.79f)
                            {
                                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Bowl1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Bowl1Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Toping1SpoonDgActive();
                            }
                        }
                    }
                }
            }
            if (gameObject.transform.name == "ChocolateSpoon" || gameObject.transform.name == "CreamSpoon")
            {
                if (gameObject.transform.position.x > 0.34f)
                {
                    if (gameObject.transform.position.y > -1.02f)
                    {

                        if (gameObject.transform.position.x < 2.7f)
                        {
                            if (gameObject.transform.position.y < 0.79f)
                            {
                                // Each drag frame with the spoon inside the rectangle adds 0.01 to
                                // ChoclateToping1Sample's alpha, and the new Color also resets the
                                // tint to white. Starting from 0, about a hundred frames in the
                                // rectangle bring the alpha near 1. The step finishes only on a
                                // frame where the alpha read back is above 1. Leaving the
                                // rectangle pauses the fill, and the reached alpha is kept.
                                if (gameObject.transform.name == "ChocolateSpoon")
                                {
                                    if (GameObject.Find("ChoclateToping1Sample").GetComponent<tk2dSprite>().color.a <= 1)
                                    {


                                        GameObject.Find("ChoclateToping1Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("ChoclateToping1Sample").GetComponent<tk2dSprite>().color.a + 0.01f);
                                    }
                                    else
                                    {
                                        // Finishing the fill hides dr1, returns the spoon to
                                        // myPos, removes its drag and calls Oven1Active. The cream
                                        // spoon below does the same with WhiteToping2Sample.
                                        GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                        gameObject.transform.localPosition = myPos;
                                        Destroy(gameObject.GetComponent<dg>());
                                        Destroy(gameObject.GetComponent<BoxCollider>());
                                        iTween.Stop(gameObject);
                                        GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Oven1Active();
                                    }
                                }
                                if (gameObject.transform.name == "CreamSpoon")
                                {

                                    if (GameObject.Find("WhiteToping2Sample").GetComponent<tk2dSprite>().color.a <= 1)
                                    {
                                        GameObject.Find("WhiteToping2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WhiteToping2Sample").GetComponent<tk2dSprite>().color.a + 0.01f);
                                    }
                                    else
                                    {
                                        GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                        gameObject.transform.localPosition = myPos;
                                        Destroy(gameObject.GetComponent<dg>());
                                        Destroy(gameObject.GetComponent<BoxCollider>());
                                        iTween.Stop(gameObject);
                                        GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Oven1Active();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The bowl sample goes to x 2.71..5.1, y -3.17..-0.28. Which topping moves to the oven
            // depends on the alternating customer flags below.
            if (gameObject.transform.name == "Bowl1Sample")
            {
                if (gameObject.transform.position.x > 2.71f)
                {
                    if (gameObject.transform.position.y > -3.17f)
                    {
                        if (gameObject.transform.position.x < 5.1f)
                        {
                            if (gameObject.transform.position.y < -0.28f)
                            {
                                // _Customer1 and _Customer2 alternate. With _Customer1 true, the
                                // chocolate topping moves to the oven sample and the turn passes
                                // to _Customer2. With _Customer2 true, the white topping moves and
                                // the turn passes back. If both are false, no sprite changes here,
                                // but the bowl is still reset, made undraggable, and
                                // Oven1DoorDisactive is called.
                                if (DonutIceScene.Instance._Customer1)
                                {
                                    GameObject.Find("dr0").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("Bowl1Sample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("ChoclateToping1Sample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("Bowl1OvenSample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("ChoclateToping1OvenSample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    DonutIceScene.Instance._Customer1 = false;
                                    DonutIceScene.Instance._Customer2 = true;

                                }
                                else if (DonutIceScene.Instance._Customer2)
                                {
                                    GameObject.Find("dr0").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("Bowl1Sample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("WhiteToping2Sample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("Bowl1OvenSample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                    GameObject.Find("WhiteToping1OvenSample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

                                    DonutIceScene.Instance._Customer2 = false;
                                    DonutIceScene.Instance._Customer1 = true;
                                }

                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Oven1DoorDisactive();
                            }
                        }
                    }
                }
            }
            // The ready donuts are delivered in x -3.42..0.04, y -0.52..2.59. Each stops its smoke
            // particle system and hides its plate and the customer's donut sprite, then
            // Oven1DoorCloseOnObjDrop is called in every case.
            if (gameObject.transform.name == "ReadyDonut1" || gameObject.transform.name == "ReadyDonut2")
            {
                if (gameObject.transform.position.x > -3.42f)
                {
                    if (gameObject.transform.position.y > -0.52f)
                    {
                        if (gameObject.transform.position.x < 0.04f)
                        {
                            if (gameObject.transform.position.y < 2.59f)
                            {

                                // With _Customer3 set, which the JuiceGlass2 branch does, a
                                // ReadyDonut1 drop hides Donut1C4 and clears the flag. The
                                // ReadyDonut1 block after it still runs on the same call, so
                                // Donut1C1 is hidden as well. A ReadyDonut2 drop with the flag set
                                // only clears the flag before its own block runs.
                                if (DonutIceScene.Instance._Customer3)
                                {
                                    if (gameObject.transform.name == "ReadyDonut1")
                                    {
                                        GameObject.Find("ReadyDonutSmoke1").GetComponent<ParticleSystem>().Stop();
                                        GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                        GameObject.Find("ReadyDonut1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                        GameObject.Find("Donut1OvenPlate").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                        GameObject.Find("Donut1C4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    }

                                    DonutIceScene.Instance._Customer3 = false;
                                }
                                if (gameObject.transform.name == "ReadyDonut1")
                                {
                                    GameObject.Find("ReadyDonutSmoke1").GetComponent<ParticleSystem>().Stop();
                                    GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("ReadyDonut1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("Donut1OvenPlate").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("Donut1C1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                }
                                if (gameObject.transform.name == "ReadyDonut2")
                                {
                                    GameObject.Find("ReadyDonutSmoke2").GetComponent<ParticleSystem>().Stop();
                                    GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("ReadyDonut2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("Donut2OvenPlate").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("Donut2C2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);

                                }
                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Oven1DoorCloseOnObjDrop();
                            }
                        }
                    }
                }
            }

            // JuiceGlass1 in the same rectangle hides char1's juice and thought sprites and calls
            // Char1Out.
            if (gameObject.transform.name == "JuiceGlass1")
            {
                if (gameObject.transform.position.x > -3.42f)
                {
                    if (gameObject.transform.position.y > -0.52f)
                    {
                        if (gameObject.transform.position.x < 0.04f)
                        {
                            if (gameObject.transform.position.y < 2.59f)
                            {
                                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("JuiceGlass1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("char1thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Juice1C1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Char1Out();
                            }
                        }
                    }
                }
            }
            if (gameObject.transform.name == "IceCream1")
            {
                if (gameObject.transform.position.x > -3.42f)
                {
                    if (gameObject.transform.position.y > -0.52f)
                    {
                        if (gameObject.transform.position.x < 0.04f)
                        {
                            if (gameObject.transform.position.y < 2.59f)
                            {

                                // _Customer3Ice picks the customer. While it is false, the ice
                                // cream goes to char2, Char2Out is called and the flag is set to
                                // true. While it is true, it goes to char4 and Char4Out is called.
                                // No branch in this class sets it back to false.
                                if (DonutIceScene.Instance._Customer3Ice)
                                {
                                    GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("IceCream1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("char4thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("IceCreamC4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    gameObject.transform.localPosition = myPos;
                                    Destroy(gameObject.GetComponent<dg>());
                                    Destroy(gameObject.GetComponent<BoxCollider>());
                                    iTween.Stop(gameObject);
                                    GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Char4Out();
                                }
                                else
                                {
                                    GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("IceCream1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("char2thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    GameObject.Find("IceCreamC2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    gameObject.transform.localPosition = myPos;
                                    Destroy(gameObject.GetComponent<dg>());
                                    Destroy(gameObject.GetComponent<BoxCollider>());
                                    iTween.Stop(gameObject);
                                    GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Char2Out();
                                    DonutIceScene.Instance._Customer3Ice = true;
                                }
                            }
                        }
                    }
                }
            }
            // Customer 3 Donut
            if (gameObject.transform.name == "Bowl2")
            {
                if (gameObject.transform.position.x > 0.34f)
                {
                    if (gameObject.transform.position.y > -1.02f)
                    {

                        if (gameObject.transform.position.x < 2.7f)
                        {
                            if (gameObject.transform.position.y < 0.79f)
                            {
                                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Bowl2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Bowl2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Toping1SpoonChar3DgActive();
                            }
                        }
                    }
                }
            }
            // The Char3 chocolate spoon fills ChoclateTopingChar3Sample the same way as the first
            // spoon, 0.01 alpha per frame, in its own rectangle x -2.78..-0.83, y -1.06..0.78.
            // Finishing calls DonutBowl3DgActive.
            if (gameObject.transform.name == "ChocolateSpoonChar3")
            {
                if (gameObject.transform.position.x > -2.78f)
                {
                    if (gameObject.transform.position.y > -1.06f)
                    {

                        if (gameObject.transform.position.x < -0.83f)
                        {
                            if (gameObject.transform.position.y < 0.78f)
                            {
                                if (GameObject.Find("ChoclateTopingChar3Sample").GetComponent<tk2dSprite>().color.a <= 1)
                                {
                                    GameObject.Find("ChoclateTopingChar3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("ChoclateTopingChar3Sample").GetComponent<tk2dSprite>().color.a + 0.01f);
                                }
                                else
                                {
                                    GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    gameObject.transform.localPosition = myPos;
                                    Destroy(gameObject.GetComponent<dg>());
                                    Destroy(gameObject.GetComponent<BoxCollider>());
                                    iTween.Stop(gameObject);
                                    GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().DonutBowl3DgActive();
                                }
                            }
                        }
                    }
                }
            }
            // Bowl3 repeats Bowl1's rectangle, shows Bowl3Sample and calls
            // Toping2SpoonChar3DgActive.
            if (gameObject.transform.name == "Bowl3")
            {
                if (gameObject.transform.position.x > 0.34f)
                {
                    if (gameObject.transform.position.y > -1.02f)
                    {

                        if (gameObject.transform.position.x < 2.7f)
                        {
                            if (gameObject.transform.position.y < 0.79f)
                            {
                                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Bowl3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Bowl3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Toping2SpoonChar3DgActive();
                            }
                        }
                    }
                }
            }
            // The Char3 cream spoon fills WhiteTopingChar3Sample in x -1.07..1.33, y -0.94..0.89.
            // Finishing calls Oven1Char3Active.
            if (gameObject.transform.name == "CreamSpoonChar3")
            {
                if (gameObject.transform.position.x > -1.07f)
                {
                    if (gameObject.transform.position.y > -0.94f)
                    {

                        if (gameObject.transform.position.x < 1.33f)
                        {
                            if (gameObject.transform.position.y < 0.89f)
                            {
                                if (GameObject.Find("WhiteTopingChar3Sample").GetComponent<tk2dSprite>().color.a <= 1)
                                {
                                    GameObject.Find("WhiteTopingChar3Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("WhiteTopingChar3Sample").GetComponent<tk2dSprite>().color.a + 0.01f);
                                }
                                else
                                {
                                    GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                    gameObject.transform.localPosition = myPos;
                                    Destroy(gameObject.GetComponent<dg>());
                                    Destroy(gameObject.GetComponent<BoxCollider>());
                                    iTween.Stop(gameObject);
                                    GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Oven1Char3Active();
                                }
                            }
                        }
                    }
                }
            }
            // Bowl2Sample shows the same oven sprites, Bowl1OvenSample and
            // ChoclateToping1OvenSample, that the _Customer1 path of Bowl1Sample shows. No flag is
            // consulted, and Oven1Char3DoorDisactive is called.
            if (gameObject.transform.name == "Bowl2Sample")
            {
                if (gameObject.transform.position.x > 2.71f)
                {
                    if (gameObject.transform.position.y > -3.17f)
                    {
                        if (gameObject.transform.position.x < 5.1f)
                        {
                            if (gameObject.transform.position.y < -0.28f)
                            {
                                GameObject.Find("dr0").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Bowl2Sample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("ChoclateTopingChar3Sample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Bowl1OvenSample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("ChoclateToping1OvenSample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Oven1Char3DoorDisactive();
                            }
                        }
                    }
                }
            }
            // Bowl3Sample uses a second pair of oven sprites, Bowl1Oven2Sample and
            // WhiteToping1Oven2Sample, and calls Oven2Char3DoorDisactive.
            if (gameObject.transform.name == "Bowl3Sample")
            {
                if (gameObject.transform.position.x > 2.71f)
                {
                    if (gameObject.transform.position.y > -3.17f)
                    {
                        if (gameObject.transform.position.x < 5.1f)
                        {
                            if (gameObject.transform.position.y < -0.28f)
                            {
                                GameObject.Find("dr0").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Bowl3Sample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("WhiteTopingChar3Sample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Bowl1Oven2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                GameObject.Find("WhiteToping1Oven2Sample").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Oven2Char3DoorDisactive();
                            }
                        }
                    }
                }
            }
            // The first Char3 donut is delivered in x 0.61..4.21, y 0.34..2.95. It stops
            // ReadyDonutSmoke1Char3, hides the plate and Donut1C3, then calls Donut2Char3DgActive.
            if (gameObject.transform.name == "ReadyDonut1Char3")
            {
                if (gameObject.transform.position.x > 0.61f)
                {
                    if (gameObject.transform.position.y > 0.34f)
                    {
                        if (gameObject.transform.position.x < 4.21f)
                        {
                            if (gameObject.transform.position.y < 2.95f)
                            {
                                GameObject.Find("ReadyDonutSmoke1Char3").GetComponent<ParticleSystem>().Stop();
                                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("ReadyDonut1Char3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Donut1OvenPlateChar3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Donut1C3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Donut2Char3DgActive();
                            }
                        }
                    }
                }
            }
            // The second Char3 donut uses the same rectangle, hides Donut2PlateChar3 and Donut2C3,
            // and calls Oven2DoorCloseOnObjDrop.
            if (gameObject.transform.name == "ReadyDonut2Char3")
            {
                if (gameObject.transform.position.x > 0.61f)
                {
                    if (gameObject.transform.position.y > 0.34f)
                    {
                        if (gameObject.transform.position.x < 4.21f)
                        {
                            if (gameObject.transform.position.y < 2.95f)
                            {
                                GameObject.Find("ReadyDonutSmoke2Char3").GetComponent<ParticleSystem>().Stop();
                                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("ReadyDonut2Char3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Donut2PlateChar3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("Donut2C3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Oven2DoorCloseOnObjDrop();
                            }
                        }
                    }
                }
            }
            // JuiceGlass2 shares the Char3 donut rectangle. Its drop sets _Customer3, which
            // changes how the next ReadyDonut drop is handled, then calls Char3Out.
            if (gameObject.transform.name == "JuiceGlass2")
            {
                if (gameObject.transform.position.x > 0.61f)
                {
                    if (gameObject.transform.position.y > 0.34f)
                    {
                        if (gameObject.transform.position.x < 4.21f)
                        {
                            if (gameObject.transform.position.y < 2.95f)
                            {
                                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("JuiceGlass2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("char3thought").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                GameObject.Find("JuiceC3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                                DonutIceScene.Instance._Customer3 = true;
                                gameObject.transform.localPosition = myPos;
                                Destroy(gameObject.GetComponent<dg>());
                                Destroy(gameObject.GetComponent<BoxCollider>());
                                iTween.Stop(gameObject);
                                GameObject.Find("DonutScenes").GetComponent<DonutIceScene>().Char3Out();
                            }
                        }
                    }
                }
            }


        }
        #endregion
        // Raised on every drag frame, including the frame on which a drop completes and the frames
        // on which a spoon only raises a topping's alpha.
        if (ActionMoveEvent != null) { ActionMoveEvent(); }

    }
    /// <summary>
    /// Unity calls this when the button is released after a press on this item, even if the pointer
    /// has left the collider. It is not called for an item whose drop completed, because dg was
    /// destroyed on that drag. It restores the sorting order and iTween motion, snaps the item
    /// home, and hides the highlight lit in OnMouseDown.
    /// </summary>
    void OnMouseUp()
    {
        Cursor.visible = true;
        // Writes back the order read in Start, so the sprite ends at its startup layering after
        // every release.
        gameObject.GetComponent<tk2dSprite>().SortingOrder = Sortorder;
        // Resumes the tweens paused in OnMouseDown. The per-name Resume calls below apply to the
        // same item.
        iTween.Resume(gameObject);
        // Snaps home through localPosition. The drag wrote world z -1, and this also puts local z
        // back to its Start value. An item released outside every drop rectangle returns to where
        // it started and can be dragged again.
        gameObject.transform.localPosition = myPos;

        #region Map1
        // Scene index 2. Each highlight is set to alpha 0 rather than to an earlier value, so
        // after any release the matching dr object is hidden, whatever its alpha was before the
        // press.
        if (Application.loadedLevel == 2)
        {
            if (gameObject.transform.name == "CoffeCupEmpty" || gameObject.transform.name == "ChikenPizza" || gameObject.transform.name == "ReadyPopCorn3")
            {
                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "UnBakedPizza")
            {
                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "BakedPizza" || gameObject.transform.name == "Peice1" || gameObject.transform.name == "Peice2" || gameObject.transform.name == "Peice3" || gameObject.transform.name == "Bolive1" || gameObject.transform.name == "Bolive2" || gameObject.transform.name == "Bolive3" || gameObject.transform.name == "Golive1" || gameObject.transform.name == "Golive2" || gameObject.transform.name == "Golive3" || gameObject.transform.name == "TomatoSlice1" || gameObject.transform.name == "TomatoSlice2" || gameObject.transform.name == "TomatoSlice3")
            {
                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "IceCup1" || gameObject.transform.name == "ReadyPopCorn" || gameObject.transform.name == "ReadyPopCorn2" || gameObject.transform.name == "IceCup2")
            {
                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
        }

        #endregion
#region Map2
        // Scene index 5. dr1 and dr2 and the half-alpha indicators are all set to alpha 0. The
        // name lists match OnMouseDown's Map2 region one to one.
        if (Application.loadedLevel == 5)
        {
            if (gameObject.transform.name == "cokecupready" || gameObject.transform.name == "burgerc1lowrsample" || gameObject.transform.name == "fries for customer4")
            {
                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "hotdogburgerc2sample" || gameObject.transform.name == "fries for customer")
            {
                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            // burgerc1 ends hidden after a release, just as after a completed drop. The 0.5 alpha
            // from OnMouseDown lasts only while the bun is held.
            if (gameObject.transform.name == "burgerc1lowr")
            {
                GameObject.Find("burgerc1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "unbakedpate1")
            {
                GameObject.Find("unbakedpatedrop").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "bakedpateInBurger")
            {
                GameObject.Find("petiinburgerfordrop").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "tomatoslice")
            {
                GameObject.Find("tomatosliceindicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "saladleap")
            {
                GameObject.Find("saladleapindicator").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "hotdogbunc2")
            {
                GameObject.Find("hotdogburgerc2indicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "unbakedhotdogpate")
            {
                GameObject.Find("hotdogpateindicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "hotdogpatedrop")
            {
                GameObject.Find("hotdogc2indicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "redketchup")
            {
                GameObject.Find("ketchuplayerindicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "yellowsouce")
            {
                GameObject.Find("soucelayerindicatr").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
        }

        #endregion
#region Map3
        // Scene index 3. The five name groups and their dr objects match those in OnMouseDown, so
        // every highlight lit by a press is cleared by the release.
        if (Application.loadedLevel == 3)
        {
            if (gameObject.transform.name == "Rice1" || gameObject.transform.name == "Fish1" || gameObject.transform.name == "UnFrySuchi1")
            {
                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "ReadyFishSuchiInOven" || gameObject.transform.name == "FrySuchiSample")
            {
                GameObject.Find("dr0").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "Plate1" || gameObject.transform.name == "Sos1" || gameObject.transform.name == "SuchiReadyPlate1" || gameObject.transform.name == "GlassMachineSample1" || gameObject.transform.name == "Plate2" || gameObject.transform.name == "Sos2" || gameObject.transform.name == "SuchiReadyPlate2" || gameObject.transform.name == "GlassMachineSample2" || gameObject.transform.name == "Plate4" || gameObject.transform.name == "Ricepowl2" || gameObject.transform.name == "ReadyRicePlate3" || gameObject.transform.name == "GlassMachineSample4")
            {
                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "Glass1" || gameObject.transform.name == "Glass2" || gameObject.transform.name == "Glass3" || gameObject.transform.name == "Glass4")
            {
                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "Plate3" || gameObject.transform.name == "Ricepowl1" || gameObject.transform.name == "Sos3" || gameObject.transform.name == "RiceSamplePlate3" || gameObject.transform.name == "GlassMachineSample3")
            {
                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
         }

        #endregion
#region Map4
        // Scene index 4. This mirrors OnMouseDown, except that JuiceGlass2 sits in the same dr4
        // list as the Char3 donuts rather than in its own block.
        if (Application.loadedLevel == 4)
        {
            if (gameObject.transform.name == "Bowl1" || gameObject.transform.name == "ChocolateSpoon" || gameObject.transform.name == "CreamSpoon")
            {
                GameObject.Find("dr1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "Bowl1Sample" || gameObject.transform.name == "Bowl2Sample" || gameObject.transform.name == "Bowl3Sample")
            {
                GameObject.Find("dr0").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "ReadyDonut1" || gameObject.transform.name == "JuiceGlass1" || gameObject.transform.name == "ReadyDonut2" || gameObject.transform.name == "IceCream1")
            {
                GameObject.Find("dr2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "Bowl2" || gameObject.transform.name == "Bowl3" || gameObject.transform.name == "ChocolateSpoonChar3" || gameObject.transform.name == "CreamSpoonChar3")
            {
                GameObject.Find("dr3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "ReadyDonut1Char3" || gameObject.transform.name == "ReadyDonut2Char3" || gameObject.transform.name == "JuiceGlass2")
            {
                GameObject.Find("dr4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0);
                iTween.Resume(gameObject);
            }
        }
        #endregion
        // Raised last, after the item is home and its highlight hidden. It does not fire for an
        // item whose drop completed, since OnMouseUp no longer runs for it.
        if (ActionUpEvent != null) { ActionUpEvent(); }

    }
}
