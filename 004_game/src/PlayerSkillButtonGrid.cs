/*
 * Keeps the list of skill button objects placed under this UIGrid. RemPlayer forgets a tracked
 * object and detaches it from its parent, ignoring unknown ones, while Clear removes every tracked
 * transform from the grid and empties the list.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerSkillButtonGrid : MonoBehaviour
{
	
	#region Variables
	
	List<GameObject> player_button_list = new List<GameObject>();
	
	#endregion

	#region Public Functions

	public void Reposition() 
	{
		GetComponent<UIGrid>().Reposition();
	}

	public void AddPlayer(GameObject obj)
	{
		player_button_list.Add(obj);
	}

	public void RemPlayer(GameObject obj)
	{
		int index = player_button_list.IndexOf(obj);
		
		if (index >= 0)
		{
			player_button_list.RemoveAt(index);
			
			obj.transform.parent = null;
		}
	}

	public void Clear()
	{
		UIGrid grid = GetComponent<UIGrid>();
		for (int i = 0; i < player_button_list.Count; ++i)
		{
			grid.RemoveChild(player_button_list[i].transform);
		}

		player_button_list.Clear();
	}

	#endregion

}
