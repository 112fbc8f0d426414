/*
 * Builds a toggle button for each child of four scene roots so one child per root can be shown at
 * a time. Every child starts hidden. Each button is labelled with the child's name, and the child
 * is added to the objects that the button's UIToggledObjects activates.
 */
using UnityEngine;

public class FieldLightingTool : MonoBehaviour
{
	public GameObject light_root;
	public GameObject field_root;
	public GameObject effect_root1;
	public GameObject effect_root2;
	public UIGrid light_grid;
	public UIGrid field_grid;
	public UIGrid effect_grid1;
	public UIGrid effect_grid2;
	public GameObject btn_source;
	
	const int group_offset = 10;
	
	// Use this for initialization
	void Start ()
	{
		// The two arrays are matched by index, so root i gets its buttons in grid i. A null root
		// is skipped, and a null grid only hides that root's children.
		GameObject[] roots = new GameObject[] {light_root, field_root, effect_root1, effect_root2};
		UIGrid[] grids = new UIGrid[] {light_grid, field_grid, effect_grid1, effect_grid2};
		for (int i = 0; i < roots.Length; i++)
		{
			if (roots[i] == null)
			{
				continue;
			}
			for (int j = 0; j < roots[i].transform.childCount; j++)
			{
				GameObject go = roots[i].transform.GetChild(j).gameObject;
				go.SetActive(false);
				if (grids[i] != null)
				{
					GameObject button = NGUITools.AddChild(grids[i].gameObject, btn_source);
					button.transform.Find("Label").GetComponent<UILabel>().text = go.name;
					button.SetActive(true);
					// The group is distinct per grid (10 for lights, 11 for field, and so on).
					// Toggles are exclusive within one grid but do not affect the other grids.
					button.GetComponent<UIToggle>().group = i + group_offset;
					button.GetComponent<UIToggledObjects>().activate.Add(go);
				}
			}
			if (grids[i] != null)
			{
				// Asks the grid to lay out the newly added buttons.
				grids[i].repositionNow = true;
			}
		}
	}
}
