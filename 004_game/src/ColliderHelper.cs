/*
 * Turns the object into a trigger volume on Start. It can add a kinematic, gravity-free Rigidbody
 * and, when no collider exists, builds a box, sphere or capsule collider from the inspector
 * values. It then marks the collider as a trigger and disables itself, since its work is done.
 */
using UnityEngine;

public class ColliderHelper : MonoBehaviour
{
	public enum ColliderType
	{
		Box,
		Sphere,
		Capsule,
	};
	
	public ColliderType type;
	
	public Vector3 center;
	public Vector3 size;
	
	public float radius;
	public float height;
	/// <summary>
	/// Capsule axis index, as in CapsuleCollider.direction: 0 is X, 1 is Y, 2 is Z; the other
	/// shapes ignore it.
	/// </summary>
	public int direction;
	
	public bool add_rigid_body = true;
	
	// Use this for initialization
	void Start () 
	{
		if (add_rigid_body) 
		{
			Rigidbody rb = gameObject.AddComponent<Rigidbody> ();
			rb.isKinematic = true;
			rb.useGravity = false;	
		}
		
		// An existing collider is kept and the shape values here are ignored; only isTrigger is
		// forced on it.
		if (GetComponent<Collider>() == null)
		{	
			create_collider ();
		}

		GetComponent<Collider>().isTrigger = true;
		
		this.enabled = false;
	}
	
	void create_collider( )
	{
		switch( type )
		{
			case ColliderType.Box: create_box (); break;
			case ColliderType.Sphere: create_sphere (); break;
			case ColliderType.Capsule: create_capsule (); break;
		}
	}
	
	void create_box( )
	{
		BoxCollider collider = gameObject.AddComponent<BoxCollider>();
		collider.center = center;
		collider.size = size;
	}
	
	void create_sphere( )
	{
		SphereCollider collider = gameObject.AddComponent<SphereCollider>();
		collider.center = center;
		collider.radius = radius;
	}
	
	void create_capsule( )
	{
		CapsuleCollider collider = gameObject.AddComponent<CapsuleCollider>();
		collider.center = center;
		collider.radius = radius;
		collider.height = height;
		collider.direction = direction;
	}
}
