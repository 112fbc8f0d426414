/*
 * Waits the configured number of seconds, adds a CombineChildren component and waits two
 * end-of-frame points. It then destroys each child object whose MeshRenderer is disabled and
 * finally removes itself.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DelayCombine : MonoBehaviour {

    public float seconds;

	// Use this for initialization
	void Start () {
		StartCoroutine(delay_combine());
	
	}

    IEnumerator delay_combine()
    {
        yield return new WaitForSeconds(seconds);

        CombineChildren cc = gameObject.AddComponent<CombineChildren>();

        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        MeshRenderer[] renderer_list = GetComponentsInChildren<MeshRenderer>();


        for (int i = 0; i < renderer_list.Length; ++i)
        {
            if (!renderer_list[i].enabled)
                Destroy(renderer_list[i].gameObject);
        }

        Destroy(this);
    }
}
