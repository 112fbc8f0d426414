/*
 * Shows one bonus with its count formatted through text 1179, toggles the received mark from bGet,
 * and activates the row.
 */
using UnityEngine;

public class QuestCountItem_ctrl : MonoBehaviour {

	public TreasureItem_ctrl bonus_ctrl;
	public UILabel lblCount;
	public GameObject objGet;	//是否已领取
	public GameObject objLight;	//是否高亮
	
	public void Init(BaseUI _ui, Database.Treasure d, uint count, bool bGet)
	{
				bonus_ctrl.Init(_ui,d);
				lblCount.text = Global.formatText(1179, new object[]{count});
				objGet.SetActive(bGet);
				base.gameObject.SetActive(true);

	}
}
