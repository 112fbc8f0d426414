/*
 * Turns the object toward the main camera each frame; with lock_y it turns only about the right
 * axis it had at Start.
 */
using UnityEngine;

/**
 * 设在node上面,控制广告牌的朝向
 */ 
public class Billboard : MonoBehaviour {

	public bool lock_y = false;

	Vector3 x_offset_pos = Vector3.zero;
	void Start(){
		if( lock_y ){
			x_offset_pos = this.transform.position + this.transform.right;
		}
	}

	void Update(){
		if( Camera.main != null ){
			if( !lock_y ){
				transform.LookAt(Camera.main.transform);
			}else{
				// The two cross products project the camera direction onto the plane perpendicular
				// to the fixed axis vx.
				Vector3 vx = (x_offset_pos - transform.position);
				Vector3 vz = Camera.main.transform.position - transform.position;
				
				Vector3 vy = Vector3.Cross (vz, vx);
				vz = Vector3.Cross (vx, vy);
				
				transform.LookAt(transform.position + vz);
			}
		}
	}

}
