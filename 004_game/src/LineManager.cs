/*
 * Draws many line segments as one dynamic mesh on this object. Segments are pooled child objects
 * made through CreateSegment and tracked in segments. Adding, inserting, removing and SetDirty
 * only mark the mesh dirty; LateUpdate then rebuilds it at most once per frame, turning each
 * segment into a quad in this object's local space.
 */
using UnityEngine;

[RequireComponent( typeof( MeshFilter ) )]
[RequireComponent( typeof( MeshRenderer ) )]
public class LineManager : MonoBehaviour {

	[System.NonSerialized] public LeanList< LineSegment > segments = new LeanList<LineSegment>();

	public bool useWorldSpace = true;

	public Vector2 uv_per_unit_length = new Vector2( 1.0f, 0.0f );
	[System.NonSerialized] public Vector2 uv_offset = Vector2.zero;

	LeanList< Vector3 > verts = new LeanList<Vector3>();
	LeanList< Color32 > cols = new LeanList<Color32>();
	LeanList< Vector2 > uvs = new LeanList<Vector2>();
	LeanList< int > indices = new LeanList<int>();


	private GOPool pool_ = new GOPool();

	private bool dirty_ = false;
	void Awake(){
		myTrans = transform;

	}

	/// <summary>
	/// Converts p from local to world space when useWorldSpace is set and otherwise returns it
	/// unchanged; it relies on myTrans, which is cached in Awake.
	/// </summary>
	public Vector3 TransformPoint( Vector3 p ){
		//为了性能需求采用缓存transform,
		return useWorldSpace ? myTrans.TransformPoint( p ) : p;
	}
	

	private void LateUpdate(){
		updateSelf();
	}

	private void updateSelf(){
		if (dirty_) {
			dirty_ = false;
			fillMesh ();
		}
	}

	MeshFilter filter_;
	MeshRenderer renderer_;
	Mesh mesh_;
	/// <summary>
	/// Every buffer is rebuilt from scratch, so changes to a segment show only after SetDirty. UVs
	/// restart at 0 on each rebuild.
	/// </summary>
	private void fillMesh(){
		verts.Clear();
		cols.Clear();
		uvs.Clear();
		indices.Clear();
		uv_offset = Vector2.zero;

		for( int i = 0; i < segments.Count; i++ ){
			LineSegment seg = segments[ i ];

			Vector3 start_pt = seg.transform.position;
			Vector3 end_pt = seg.end_point;

			Vector3 delta = end_pt - start_pt;

			// The width direction is perpendicular to both the segment and this object's up axis.
			// A segment running along that axis gives a zero vector and a flat quad.
			Vector3 v = Vector3.Cross( delta, myTrans.up ).normalized;

			int baseIndex = verts.Count;
			// Each side is offset by twice the width, so a start_width of 0.5 gives a quad 2 units
			// wide. World points are converted into local space because the mesh is drawn in local
			// space.
			verts.Add( myTrans.InverseTransformPoint( start_pt - v*seg.start_width*2.0f + seg.bias_offset ) );
			verts.Add( myTrans.InverseTransformPoint( start_pt + v*seg.start_width*2.0f + seg.bias_offset ) );
			verts.Add( myTrans.InverseTransformPoint( end_pt - v*seg.end_width*2.0f + seg.bias_offset ) );
			verts.Add( myTrans.InverseTransformPoint( end_pt + v*seg.end_width*2.0f + seg.bias_offset ) );

			// U runs along the line, continuously across segments. With the default (1, 0), a 3
			// unit segment spans u from 0 to 3, and the next segment starts at 3. V is 0 on one
			// edge and 1 on the other.
			Vector2 uv_inc = uv_per_unit_length * delta.magnitude;
			uvs.Add( uv_offset +  new Vector2( 0.0f, 0.0f ) );
			uvs.Add( uv_offset +  new Vector2( 0.0f, 1.0f ) );

			uvs.Add( uv_offset +  new Vector2( 0.0f, 0.0f ) + uv_inc );
			uvs.Add( uv_offset +  new Vector2( 0.0f, 1.0f ) + uv_inc );
			uv_offset += uv_inc;

			cols.Add( seg.start_color );
			cols.Add( seg.start_color );
			cols.Add( seg.end_color );
			cols.Add( seg.end_color );
			
			// The two triangles (0,1,2) and (2,1,3) cover the quad.
			indices.Add( baseIndex + 0 );
			indices.Add( baseIndex + 1 );
			indices.Add( baseIndex + 2 );

			indices.Add( baseIndex + 2 );
			indices.Add( baseIndex + 1 );
			indices.Add( baseIndex + 3 );
		}

		if( filter_ == null ){ filter_ = GetComponent<MeshFilter>(); }
		if( filter_ == null ){ filter_ = gameObject.AddComponent<MeshFilter>(); }

		if( renderer_ == null ){ renderer_ = GetComponent<MeshRenderer>(); }
		if( renderer_ == null ){ renderer_ = gameObject.AddComponent<MeshRenderer>(); }

		if( mesh_ == null ){
			mesh_ = new Mesh();
			mesh_.hideFlags = HideFlags.DontSave;
			mesh_.name = "Lines";
			mesh_.MarkDynamic();
		}

		// With no segments, the filter is given no mesh instead of keeping the old geometry.
		if( verts.Count > 0 && indices.Count > 0 ){
			mesh_.Clear();
			mesh_.vertices = verts.ToArray();
			mesh_.uv = uvs.ToArray();
			mesh_.colors32 = cols.ToArray();
			mesh_.triangles = indices.ToArray();
			filter_.mesh = mesh_;
		}else{
			filter_.mesh = null;
		}

	}

	void OnDestroy(){
		DestroyImmediate( mesh_ );
	}

	private GameObject create_segment( string name ){//回调
		GameObject go = new GameObject( name );
		go.AddComponent<LineSegment>();

		go.transform.parent = transform;//注意！可能会影响世界坐标
		return go;
	}

	public LineSegment CreateSegment(){
		GameObject seg_go = this.pool_.AddGameObject( "line_segment", create_segment );
		return seg_go.GetComponent<LineSegment>(); 
	}

	public void AddSegment( LineSegment l ){
		segments.Add( l );
		SetDirty();
	}

	public void InsertSegment( int index, LineSegment l ){
		segments.Insert( index, l );
		SetDirty();
	}

	public void SetDirty(){
		dirty_ = true;
	}

	public void Clear(){
		pool_.RemoveGameObjects( "line_segment" );
		segments.Clear();
		SetDirty();
	}

	public void Pop(){
		if( segments.Count > 0 ){
			segments[ segments.Count - 1 ].gameObject.SetActive( false );
			segments.Pop();
			SetDirty();
		}
	}

	public void PopFront(){
		if( segments.Count > 0 ){
			segments[ 0 ].gameObject.SetActive( false );
			segments.RemoveAt( 0 );
			SetDirty();
		}
	}

	public static LineManager Find( Transform trans ){
		if( trans == null ){
			return null;
		}
		
		// Searches this transform and its parents; if none has a manager, one is added to trans
		// itself.
		LineManager lm = trans.GetComponentInParent<LineManager>();
		if( lm == null ){
			lm = trans.gameObject.AddComponent<LineManager>();
		}
		return lm;
	}

	#region TRANSFORM CACHE
	private Transform myTrans;
	#endregion
}
