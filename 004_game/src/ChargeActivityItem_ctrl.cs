/*
 * Renders one reward row of a charge activity. Init writes a condition label chosen by the
 * activity type, fills up to three TreasureItem slots from the row's bonuses, and calls setBonus
 * to set the claimed and claimable markers. Bonus sends packet 0x191 with the activity and item
 * ids. On success the reply shows the received rewards, marks every filled slot as got, and has
 * the owning ChargeActivity_ctrl refresh through InitData.
 */
using UnityEngine;

using Database;
using Treasure = Database.Treasure;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;



public class ChargeActivityItem_ctrl : Base_ctrl
{
	private ChargeActivity activity;
	private ChargeActivityItem data;
	
	public TreasureItem_ctrl[] items_ctrl = new TreasureItem_ctrl[3];
	public UILabel lblCondition;
	public GameObject objBonus;
    public bool bNewline;

    private ChargeActivity_ctrl ctrl;
	
	public void Init(ChargeActivity _activity, ChargeActivityItem _data, BaseUI ui, ChargeActivity_ctrl _ctrl)
	{
		activity = _activity;
		data = _data;
        ctrl = _ctrl;

        // Types 1 and 2 start the label with text for loop_method 2 or 3. Type 1 then adds
        // charge_gold and type 3 shows the required day. Type 2 looks up the gold_charge template
        // by charge_id and leaves only the prefix when that template is missing.
        if (activity.template.type == 1)
        {
            lblCondition.text = string.Empty;
            if (data.template.loop_method == 2) lblCondition.text = Global.getText(1215);
            else if (data.template.loop_method == 3) lblCondition.text = Global.getText(1216);
            lblCondition.text += Global.formatText(1217, data.template.charge_gold);
        }
        else if (activity.template.type == 3)
        {
            lblCondition.text = Global.formatText(1218, data.template.day);
        }
        else if (activity.template.type == 2)
        {
            lblCondition.text = string.Empty;
            if (data.template.loop_method == 2) lblCondition.text = Global.getText(1215);
            else if (data.template.loop_method == 3) lblCondition.text = Global.getText(1216);
            Database._gold_charge gold_charge = Global.getTemplate("gold_charge", data.template.charge_id) as Database._gold_charge;
            if (gold_charge != null)
                lblCondition.text += Global.formatText(1219, gold_charge.cny, gold_charge.gold);
        }
		
		// Only the first three bonuses get a slot; slots beyond the bonus count are hidden.
		for (int i=0; i<items_ctrl.Length; i++)
		{
			if (i >= data.bonuses.Count)
				items_ctrl[i].gameObject.SetActive(false);
			else {
				items_ctrl[i].gameObject.SetActive(true);
				items_ctrl[i].Init(ui, data.bonuses[i]);
			}
		}

        setBonus();
	}

    public void setBonus()
    {
        for (int i = 0; i < items_ctrl.Length; ++i)
        {
            if (items_ctrl[i].data != null)
                items_ctrl[i].m_objGot.SetActive(data.got);
        }
        // The claim button shows only when the row is finished and not yet claimed.
        objBonus.SetActive(data.finished && !data.got);
    }

	public void Bonus()
	{
		CSChargeActivityBonus_0x191 pktObj = new CSChargeActivityBonus_0x191();
		pktObj.idcharge_activity = data.idcharge_activity;
		pktObj.idcharge_activity_item = data.idcharge_activity_item;
		Global.m_client.Send<CSChargeActivityBonus_0x191>(0x191, pktObj, sc_charge_activity_bonus_0x191);
	}

	private void sc_charge_activity_bonus_0x191(object pktObj, object arg)
	{
		if (pktObj == null)return;
		
		SCChargeActivityBonus_0x191 p = pktObj as SCChargeActivityBonus_0x191;
        if (p.result == 1)
        {
            // The reward list shown comes from the reply packet, not from data.bonuses.
            LeanList<Treasure> bonuses = new LeanList<Treasure>();
            for (int i = 0; i < p.bonuses.bonuses.Count; ++i)
            {
                Treasure t = new Treasure(p.bonuses.bonuses[i]);
                bonuses.Add(t);
            }

            UIManager.getUI<GetBonusUI>().MyLoading(bonuses, false);

            for (int i = 0; i < items_ctrl.Length; ++i)
            {
                if (items_ctrl[i].data != null)
                {
                    items_ctrl[i].data.got = true;
                    items_ctrl[i].m_objGot.SetActive(true);
                }
            }

            setBonus();

            // items_ctrl in the parent is already filled, so InitData just refreshes every sibling
            // row and the type 3 charge and finished state.
            ctrl.InitData();
        }
        else
        {
			BaseUI.HandlePacketError(p.result);
		}
	}
}
