/*
 * Renders one day of the weekly login reward from that day's bits in
 * Global.character_.login_bonus, and builds its treasure icons once from package template 2 + day.
 */
using UnityEngine;

public class LoginBonusItem : MonoBehaviour 
{
	public LoginBonus_ctrl ctrl;
	public int day;
	public GameObject objLight;
	public GameObject objOpen;
	public GameObject objClose;
	public GameObject objBonus;
	public UILabel lblDay;
    public UILabel lblDay2;
	public UISprite sprBonusGot;
	public UIGrid gridBonus;
	public LeanList<TreasureItem_ctrl> item_ctrls;

	public void Init(LoginBonus_ctrl _ctrl, int bonus_day)
	{
		ctrl = _ctrl;
		bool got = false;
		bool get = false;
		// The low bit for the day and the bit 16 places higher are read separately; for day 2 the
		// masks are 0x4 and 0x40000. A set high bit shows the claimed sprite. A set low bit with a
		// clear high bit shows the open state and light. Both bits clear show the closed state.
		if ((Global.character_.login_bonus & (1 << day)) != 0) 
		{
			got = true;
		}
		
		if ((Global.character_.login_bonus & (1 << (day + 16))) != 0) 
		{
			get = true;
		}
        string text = Global.formatText(1276, day + 1);
        lblDay2.text = lblDay.text = text;
		lblDay.gameObject.SetActive(bonus_day != day);
        lblDay2.gameObject.SetActive(bonus_day == day);
		sprBonusGot.gameObject.SetActive(get);
		objOpen.SetActive(!get && got);
		objLight.SetActive(!get && got);
		objClose.SetActive(!get && !got);
		objBonus.SetActive(bonus_day == day);

		// item_ctrls starts null, so the icons are built only on the first Init; later calls just
		// refresh the state objects.
		if (item_ctrls == null) 
		{
			item_ctrls = new LeanList<TreasureItem_ctrl>();
			
			var package = Global.getTemplate("package", (uint)(2 + day)) as Database._package;
			for (int i = 0; i < package.m_package_bonuss.Count; i++)
			{
				var bonus = package.m_package_bonuss[i];
				
				var treasure = ctrl.baseui.NGUIAddChild(gridBonus.gameObject, BaseAsset.LoadAsset(ctrl.basebundle, "LoginBonusTreasure") as GameObject);
				var treasure_ctrl = treasure.GetComponent<TreasureItem_ctrl>();
				treasure_ctrl.Init(ctrl.baseui, new Database.Treasure(bonus.treasure_type, bonus.param0, bonus.param1), true, 1, null);
				item_ctrls.Add(treasure_ctrl);
			}
			
			gridBonus.Reposition();
		}
	}

	public void OpenBonus()
	{
		ctrl.OpenBonus(day);
	}
}
