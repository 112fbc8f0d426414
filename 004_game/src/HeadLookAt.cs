/*
 * Turns a character's head toward a target during one animation state, using the Animator's IK
 * callback.
 */
using UnityEngine;

public class HeadLookAt : MonoBehaviour {

	public Transform lookat_target;
	
	private Animator animator;

	// Use this for initialization
	void Start ()
	{
		animator = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	/// <summary>
	/// Unity calls this only when IK Pass is enabled on the animator layer.
	/// </summary>
	void OnAnimatorIK()
	{
		if(lookat_target != null)
		{
			if(animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base Layer.attack1_jian"))
			{
				// Full overall and head weight with zero body weight, so only the head turns
				// toward the target.
				animator.SetLookAtWeight(1.0f, 0.0f, 1.0f);
				animator.SetLookAtPosition(lookat_target.position);	
			}
		}
	}
}
