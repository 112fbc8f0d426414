/*
 * Holds one line's start (its transform position), its world end point, widths, colours and a
 * small upward bias. LineManager reads these when building its mesh. These setters do not mark the
 * manager dirty.
 */
using UnityEngine;

public class LineSegment : MonoBehaviour {

	public Vector3 end_point;

	public float start_width = 1.0f;
	public float end_width = 1.0f;

	public Color start_color = Color.white;
	public Color end_color = Color.white;

	public Vector3 bias_offset = new Vector3( 0.0f, 0.05f, 0.0f );

	public bool useWorldSpace = true;

	void Start () 
	{
	}

	public void SetWidth( float start, float end ){
		start_width = start;
		end_width = end;
	}

	public void SetColors( Color start, Color end ){
		start_color = start;
		end_color = end;
	}

	public void SetPoints( Vector3 start, Vector3 end ){
		transform.position = start;
		end_point = end;
		transform.LookAt( end_point );
	}
}
