/*
 * One action point purchase slot. It is paid either with gold, at a price tier set by how many
 * times the character has already bought, or by using a potion of potion_id. init fills the
 * labels. buy checks the cap and takes the gold or potion path, and both paths end in _buy_ap,
 * which sends the request. The reply handler reports the points gained and calls init again, so
 * price and stock match the new state.
 */
using UnityEngine;
using game.net;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;

public class ApBuyItem : MonoBehaviour {
	public UILabel lblGold;
	public UILabel lblBuyCount;
	public UILabel lblRemain;
	public UILabel lblRemain0;

	public bool use_gold;
	public int potion_id;

	/// <summary>
	/// Gold slots show the price for the current buy count, or -- when no template exists for that
	/// count. Potion slots show the held count and use a separate label when it is zero.
	/// </summary>
	public void init()
	{
		if(use_gold)
		{
			int count = Global.character_.getBuyCount("ap");
			Database._buy_template bt = Global.getBuyTemplate("ap", count);
			
			lblGold.text = bt != null ? bt.gold.ToString() : "--";
			lblBuyCount.text = Global.formatText(507, count);
		}
		else
		{
			Database.CharacterTreasure ct = Global.character_.GetCharacterTreasure(58, potion_id);

			if(ct.count > 0)
			{
				lblRemain.gameObject.SetActive(true);
				lblRemain0.gameObject.SetActive(false);

				lblRemain.text = Global.formatText(508, ct.count);
			}
			else
			{
				lblRemain.gameObject.SetActive(false);
				lblRemain0.gameObject.SetActive(true);
				lblRemain0.text = Global.formatText(508, 0);
			}
		}
	}

	public void buy()
	{
		// The cap passed is ap_max plus 100, e.g. 220 for an ap_max of 120. When checkBonus
		// reports true, the cap message is shown and nothing is bought.
		if(Global.character_.checkBonus("ap", 0, (short)Global.character_.ap_max + 100))
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(510, (short)Global.character_.ap_max + 100), null);
			return;
		}
		
		if(use_gold)
		{
			gold_buy_ap();
		}
		else
		{
			Database.CharacterTreasure ct = Global.character_.GetCharacterTreasure(58, potion_id);
			// A potion slot with no potions returns without any message.
			if(ct.count == 0)
				return;
			
			Database._ap_potion item = Global.getTemplate("ap_potion", (uint)potion_id) as Database._ap_potion;
			
			string text = Global.formatText(76, string.Empty, 1, item.name, Global.formatText(509, item.ap));
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, text, buy_ap_ok);
		}
	}
	
	/// <summary>
	/// Passes the buy count to ConsumeTipGold with _buy_ap as the callback; the count text is added
	/// only when there has been a previous buy.
	/// </summary>
	public void gold_buy_ap()
	{
		int buy_count = Global.character_.getBuyCount("ap");
		BaseUI.ConsumeTipGold(
			"ap",
			buy_count,
			_buy_ap,
			135,
			1,
			buy_count > 0 ? Global.formatText(471, buy_count) : string.Empty,
			false
			);
	}
	
	private void buy_ap_ok(bool bOK, object arg)
	{
		if(bOK)
		{
			_buy_ap(true, (byte)58, potion_id, 1, null);
		}
	}
	
	/// <summary>
	/// Common end of both paths, with a signature that fits the ConsumeTipGold callback; buy_ap_ok
	/// calls it directly with a count of 1.
	/// </summary>
	public void _buy_ap(bool bOK,byte consumeType, int consumeParam0, int consumeCount, object arg)
	{
		if(bOK)
		{
			cs_buy_ap_0x136(consumeType, consumeCount, consumeParam0);
		}
	}
	
	private void cs_buy_ap_0x136(uint consume_type, int consume_count, int param0)
	{
		CSAPBuy_0x136 task = new CSAPBuy_0x136();
		task.consume = new game.net.data.CtoS.Consume();
		task.consume.type = consume_type;
		task.consume.param0 = param0;
		task.consume.count = consume_count;
		
		Global.m_client.Send<CSAPBuy_0x136>(0x136, task, sc_ap_buy_0x136);
	}
	
	/// <summary>
	/// A null packet is ignored. Result 1 shows the gain and refreshes, result 10 shows the same
	/// cap text as buy, and other codes go to the shared error handler.
	/// </summary>
	private void sc_ap_buy_0x136(object pktObj, object arg)
	{
		if(pktObj == null) return;
		
		SCAPBuy_0x136 ret = pktObj as SCAPBuy_0x136;
		
		if(ret.result == 1)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(509, (ret as SCAPBuy_0x136).ap_get), null);
			
			init();
			
		}
		else if (ret.result == 10)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(510, (short)Global.character_.ap_max + 100), null);
		}
		else
		{
			BaseUI.HandlePacketError(ret.result);
		}
	}
}
