/*
 * Scrolls a renderer's main texture sideways without end and starts two particle effects drawn at
 * sorting order 50.
 */
using UnityEngine;

public class bgScrollling : MonoBehaviour
{

    public float speed;
    private Vector2 savedOffset;

	void Start ()
    {
        savedOffset =GetComponent<Renderer>().sharedMaterial.GetTextureOffset ("_MainTex");
        GameObject.Find("collision").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder =50;
        GameObject.Find("collision").GetComponent<ParticleSystem>().Play();
        GameObject.Find("partical1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder=50;
        GameObject.Find("partical1").GetComponent<ParticleSystem>().Play();
        

	}

	void Update () 
    {
        // Mathf.Repeat wraps the offset into [0, 1). With speed 0.25 at 5 seconds, 1.25 wraps to
        // 0.25, so a tiling texture scrolls without a jump.
        float x1 = Mathf.Repeat(Time.time * speed, 1);

        Debug.Log("X1 :" +(x1));

        Vector2 offset = new Vector2(x1,0);
        GetComponent<Renderer>().sharedMaterial.SetTextureOffset ("_MainTex", offset);	   
	}

    /// <summary>
    /// sharedMaterial is shared by every renderer that uses it, so the offset saved in Start is put
    /// back here.
    /// </summary>
    void OnDisable() 
    {
        GetComponent<Renderer>().sharedMaterial.SetTextureOffset ("_MainTex", savedOffset);
    }

}
