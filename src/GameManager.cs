/*
 * Holds game-wide settings and progress as public fields on one lazily created object that any
 * code can read or write through Instance. It is a plain class, not a component, so the object is
 * not tied to any scene. Its values carry across scene loads until the application exits, and the
 * class has no reset method.
 */
using UnityEngine;

public class GameManager
{
    static GameManager instance;

   

    public Vector3 v_LastPosition = Vector3.zero;
    public Vector3 v_CurrentPosition = Vector3.zero;

    public int i_TruckNo = 1;
    public int i_TruckColorNo = 3;


    public bool b_FirstTimeGame;
    public bool b_IsFirstTime;

    public int i_SelectedCar = 1;
    public int i_SelectedColor = 1;
    public int i_SelectedTyre = 1;


    public bool b_ratingDialogShown = false;
    

    /// <summary>
    /// Progress flags for the cleaning steps. Each one starts false, and nothing in this class sets
    /// or clears them.
    /// </summary>
    public bool b_OneDirtDone = false;
    public bool b_TwoDirtDone = false;
    public bool b_ThreeDirtDone = false;
    public bool b_FourDirtDone = false;
    public bool b_FiveDirtDone = false;
    public bool b_SixDirtDone = false;
    public bool b_DirstCompleted = false;

    public bool b_SecondTyreDone = false;
    public bool b_ThirdTyreDone = false;
    public bool b_FirstTyreDone = false;
    public bool b_AllTyreDone = false;

    public bool b_SoapFirstPos = false;
    public bool b_SoapCompleted = false;
    public bool b_SoapUpdateStopper = false;

    public bool b_WaterShowerDone = false;
    public bool b_WaterShowerFirst = false;
    public bool b_WaterCompleted = false;

    public bool b_TowelDone = false;
    public bool b_TowelCompleted = false;

    public bool b_ShinerDone = false;
    public bool b_ShinerCompleted = false;

    public bool b_CrackFirstDone = false;
    public bool b_CrackSecondDone = false;
    public bool b_AllCrackDone = false;

    public bool b_ExitDialogEnable = false;
    public bool b_BtnEnabled = false;

    public string s_DialogObjectName = string.Empty;

    public int i_SelectedSticker;
    public int i_SelectedAddon;
    public int i_SelectedLight;
    public int i_SelectedSmiley;
    public int i_SelectedBg;

    public float f_StickerX;
    public float f_StickerY;

    public float f_SmileyX;
    public float f_SmileyY;

    public float f_AddonX;
    public float f_AddonY;

    public float f_SoapDummyValue;
    public float f_ShowerDummyValue;

    public bool isCarrotEnabled;
    /// <summary>
    /// This reference outlives scene loads. The GameObject it points at is still destroyed when its
    /// own scene unloads, unless something else keeps it alive.
    /// </summary>
    public GameObject HandObject;
    public bool  itemselect;
   


    /// <summary>
    /// The constructor is private, so Instance is the only way to get the object.
    /// </summary>
    GameManager()
    {

    }


    /// <summary>
    /// Creates the object on first access and returns that same object afterwards, so a value set
    /// in one scene is seen by every later scene.
    /// </summary>
    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameManager();
            }
            return instance;
        }

    }
}
