/*
 * Maps between battle grid coordinates and the world around this object's transform: grid x runs
 * along transform.forward in steps of eachTileZ, and grid y along -transform.right in steps of
 * eachTileX. Start caches one world direction per BattleField.FaceDirection in the same frame, so
 * Left is -forward and Up is -right, matching BattleField's grid offsets. ScreenPosToXY raycasts a
 * screen point onto this object's collider and converts the hit through localPosToXY, the inverse
 * of XYToWorldPos.
 */
using UnityEngine;

public class BattleFieldControl : MonoBehaviour {
	public float halfTileX;
	public float halfTileZ;
    public float eachTileX = 1.6f;
    public float eachTileZ = 1.0555556f;
	/// <summary>
	/// Static and set in Start, so it holds the forward of the most recently started instance.
	/// </summary>
	public static Vector3 field_forward;
	
	private Vector3[] direction_offset_ = new Vector3[8];

	[System.NonSerialized]
	public Vector3 center_pos;
	
	void Start () {
		// Half sizes are derived here, replacing any value set before Start.
		halfTileX=eachTileX/2f;
		halfTileZ=eachTileZ/2f;
		direction_offset_[0] = -transform.forward;
        direction_offset_[1] = (-transform.forward - transform.right).normalized;
		direction_offset_[2] = -transform.right;
        direction_offset_[3] = (transform.forward - transform.right).normalized;
		direction_offset_[4] = transform.forward;
		direction_offset_[5] = (transform.forward+transform.right).normalized;
		direction_offset_[6] = transform.right;
        direction_offset_[7] = (-transform.forward + transform.right).normalized;
		
		field_forward = transform.forward;
	}
	
	public Vector3 GetDirectionOffset(BattleField.FaceDirection dir)
	{
		return direction_offset_[(int)dir];
	}

    public bool ScreenPosToXY(Vector3 pos, out Vector2i out_pos)
    {
        // Needs Camera.main and a Collider component on this object.
        Ray ray = Camera.main.ScreenPointToRay(pos);
        RaycastHit rayInfo;
        if(GetComponent<Collider>().Raycast(ray, out rayInfo, float.PositiveInfinity))
        {
            Vector3 differenceFromOrigin = transform.InverseTransformPoint(rayInfo.point);

			out_pos = localPosToXY(differenceFromOrigin);
            return true;
        }
        out_pos = Vector2i.zero;
        return false;
    }

    public Vector2i localPosToXY(Vector3 pos)
    {
		return new Vector2i(new Vector2(pos.z/eachTileZ,-pos.x/eachTileX));
    }

	public Vector3 XYToWorldPos(float x, float y)
	{
		return transform.TransformPoint(new Vector3(-y*eachTileX,0,x*eachTileZ));
	}

	public Vector3 XYToWorldPos(Vector2 pos)
	{
		return transform.TransformPoint(new Vector3(-pos.y*eachTileX, 0, pos.x*eachTileZ));
	}

	public Vector3 XYToWorldPos(Vector2i pos)
	{
		return transform.TransformPoint(new Vector3(-pos.y*eachTileX, 0, pos.x*eachTileZ));
	}

	public void SetupEntityPosition(BattleEntity actor)
	{
		actor.Ctrl.transform.position = XYToWorldPos(actor.DisplayCurrentPos.x, actor.DisplayCurrentPos.y);
	}

	public void SetupEntityPosition(GameObject go, float display_x, float display_y)
	{
		go.transform.position = XYToWorldPos(display_x, display_y);
	}
}
