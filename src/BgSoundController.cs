/*
 * Keeps a single instance of this object across scene loads: the first one to wake stays alive,
 * and any later copy destroys its own GameObject.
 */
using UnityEngine;

public class BgSoundController : MonoBehaviour
{

    static BgSoundController instance = null;


    public static BgSoundController Instance
    {
        get
        {
            return BgSoundController.instance;
        }
    }

    /// <summary>
    /// Instance stays null until the first Awake runs, so reading it earlier returns null.
    /// </summary>
    void Awake()
    {
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
        }
        else
        {
            instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
       
    }
}
