using UnityEngine;

public class BoxClose : MonoBehaviour {
	public ItemBoxMange mgr;
	public int box_id;

	
	public void openBox()
	{
		// Forwards this box's id to the manager, which does the opening.
		mgr.openBoxID(box_id);
	}
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
