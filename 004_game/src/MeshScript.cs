/*
 * Gives a mesh mouse-driven highlighting and on/off control. Unity mouse callbacks forward to
 * overridable My* hooks, so subclasses change behaviour by overriding those hooks. Hovering
 * brightens every non-particle material on the object and its children, and leaving undoes it.
 * checkHover raises the same enter and exit events from a screen rectangle, using m_bHover to
 * track state.
 */
using System;
using UnityEngine;
public class MeshScript : BaseUI
{
	protected bool bBright;
	protected bool ShowTooltip;
	/// <summary>
	/// Turns the component and its colliders back on; HideMesh is the exact reverse. The
	/// BoxCollider lookup may return the same component the Collider lookup already set.
	/// </summary>
	public void VisibleMesh ()
	{
		enabled = true;

		if (GetComponent<Collider> () != null)
			GetComponent<Collider> ().enabled = true;

		BoxCollider m_boxCollider = GetComponent <BoxCollider> ();
		if (m_boxCollider != null)
			m_boxCollider.enabled = true;
	}

	public void HideMesh ()
	{
		enabled = false;

		if (GetComponent<Collider> () != null)
			GetComponent<Collider> ().enabled = false;

		BoxCollider m_boxCollider = GetComponent <BoxCollider> ();
		if (m_boxCollider != null)
			m_boxCollider.enabled = false;
	}

	void OnMouseEnter ()
	{
		MyMouseEnter ();
	}
	
	void OnMouseExit ()
	{
		MyMouseExit ();
	}
	
	void OnMouseDown ()
	{
		ShowTooltip = false;
		MyMouseDown ();
	}
	
	void OnMouseUp ()
	{
		MyMouseUp ();
	}
	
	void OnMouseOver ()
	{
		MyMouseOver ();
	}
	
	protected bool m_bHover = false;

	protected virtual void MyMouseEnter ()
	{
		// bBright stops repeated enters from compounding. A material at (0.5, 0.5, 0.5) becomes
		// (1.0, 0.9, 0.7) once, and MyMouseExit divides by the same factors to bring it back to
		// (0.5, 0.5, 0.5).
		if (!bBright) {
			foreach (Renderer renderer in GetComponentsInChildren<Renderer>()) {
				if (renderer.materials == null)
					continue;
				for (int i = 0; i < renderer.materials.Length; ++i) {
					Material material = renderer.materials [i];
					if (material.shader.name.Contains ("Particles"))
						continue;
					if (material.HasProperty ("_Color")) {
						Color color = material.color;
						color.r *= 2.0f;
						color.g *= 1.8f;
						color.b *= 1.4f;
						material.color = color;
					}
				}
			}
			bBright = true;
		}
	}
	
	protected virtual void MyMouseExit ()
	{
		if (bBright) {
			foreach (Renderer renderer in GetComponentsInChildren<Renderer>()) {
				if (renderer.materials == null)
					continue;
				for (int i = 0; i < renderer.materials.Length; ++i) {
					Material material = renderer.materials [i];
					if (material.shader.name.Contains ("Particles"))
						continue;
					if (material.HasProperty ("_Color")) {
						Color color = material.color;
						color.r /= 2.0f;
						color.g /= 1.8f;
						color.b /= 1.4f;
						material.color = color;
					}
				}
			}
			bBright = false;
		}
	}
	
	protected virtual void MyMouseDown ()
	{
	}
	
	protected virtual void MyMouseUp ()
	{
	}
	
	protected virtual void MyMouseOver ()
	{
	}

	public void Select (bool bSelect)
	{
		// Unlike hover, this writes absolute values and keeps alpha: RGB becomes 2 when selected
		// and 1 otherwise.
		float base_color = bSelect ? 2.0f : 1.0f;

		foreach (Renderer renderer in GetComponentsInChildren<Renderer>()) {
			if (renderer.materials == null)
				continue;
			for (int i = 0; i < renderer.materials.Length; ++i) {
				Material material = renderer.materials [i];
				if (material.shader.name.Contains ("Particles"))
					continue;
				Color color = material.color;
				color.r = color.g = color.b = base_color;
				material.color = color;
			}
		}
	}
	
	protected void checkHover (Rect rc, string script_name)
	{
		// Input.mousePosition counts y from the bottom, so y is flipped to match a Rect measured
		// from the top. Holding the left button counts as not hovering.
		Vector2 point = new Vector2 (Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		bool bEnter = false;
		if (rc.Contains (point)) {
			bEnter = true;
			if (Input.GetMouseButton (0))
				bEnter = false;
		}
		
		if (bEnter != m_bHover) {
			m_bHover = bEnter;
			if (bEnter)
				MyMouseEnter ();
			else {
				// On leaving the rectangle, exit fires only if a raycast against layer 10 within
				// 1000 units misses, or hits an object whose script_name component is not this
				// one. So the highlight stays while the pointer is still over the mesh itself.
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				RaycastHit hit;
				int baseLayerMask = 1 << 10;
				bool bMouseOn = true;
				if (Physics.Raycast (ray, out hit, 1000, baseLayerMask)) {
					MeshScript ms = hit.transform.GetComponent (script_name) as MeshScript;
					if (ms != this)
						bMouseOn = false;
				} else
					bMouseOn = false;
				
				if (!bMouseOn)
					MyMouseExit ();
			}
		}
	}
}
