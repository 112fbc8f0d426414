/*
 * On Start, looks up the teaching_sub template for sub_id and copies its name and description into
 * the two labels; with no match the labels keep their text.
 */
using UnityEngine;
using Database;

public class BattleTeachingItem : MonoBehaviour
{

    #region Variables

	public int sub_id = 0;
	public UILabel lblTitle;
	public UILabel lblText;
	
    #endregion

    #region Unity Function

    void Start () 
	{
		_teaching_sub sub = Global.getTemplate("teaching_sub", (uint)sub_id) as _teaching_sub;
		if(sub != null)
		{
			lblTitle.text = sub.name;
			lblText.text = sub.desc;
		}
	}

    #endregion
}
