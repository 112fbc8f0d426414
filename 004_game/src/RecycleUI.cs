/*
 * Runs a recycle screen that turns duplicate role cards into recycle coin. collectDictReferCard
 * keeps one reference card for each template among type-1, 5-star, advance-10 cards.
 * addRecycleCard then lists the other disassemblable cards of those templates. StartRecycle sends
 * the chosen ids, and the reply handler removes their widgets.
 */
using UnityEngine;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using System.Collections.Generic;
using Database;
public class RecycleUI : BaseUI 
{
	public Recycle_Ctrl 		m_recycleCtrl 	= null;
	/// <summary>
	/// Keyed by idcard_template; it holds the reference card that is kept and never offered for
	/// recycling.
	/// </summary>
	public Dictionary<uint,Card> m_dictReferCard = new Dictionary<uint, Card>();
	
	public void MyLoading()
	{
		Reloading();
	}
	
	public override void Reloading ()
	{
		AddAsset("ui/rolecardplane");
		AddAsset("ui/recycle");
		
		// Collected first, so only the reference cards' icons are queued.
		collectDictReferCard();
		foreach (var card in m_dictReferCard.Values)
			AddAsset(card.icon,false);	
		VisibleLoadScreenAndLoading();
	}
	
	protected override void Show ()
	{
		basebundle = BaseAsset.was.GetAsset("ui/recycle");
		if(basectrl == null)
		{
			GameObject go = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "recycle") as GameObject);
			basectrl = m_recycleCtrl = go.GetComponent<Recycle_Ctrl>();
			m_recycleCtrl.Init(this);
		}
		m_recycleCtrl.setCurrentRecycleCoin();
		Visible2();
	}
	
	/// <summary>
	/// A card that cannot be disassembled always takes its template's slot and replaces any earlier
	/// card. A disassemblable card takes the slot only if the slot is empty. For example,
	/// disassemblable A followed by non-disassemblable B leaves B as the reference.
	/// </summary>
	public void collectDictReferCard()
	{
		m_dictReferCard.Clear();
		
		foreach (var card in Global.character_.cards.Values)
		{
			if (card.template.type != 1
			   || card.star < 5 || card.advanced != 10) 
				continue;
			
			//奇侠5星10阶
			if (card.isCanCardDisassembly() != CardDisassemblyErrorType.kSuccess)
			{
				m_dictReferCard[card.idcard_template] = card;
			}
			//感气5星10阶
			else
			{
				if (m_dictReferCard.ContainsKey(card.idcard_template))
				//如果有奇侠 扣除奇侠角色 保留感官角色
					continue;
				else //没有奇侠 保留感官角色
					m_dictReferCard[card.idcard_template] = card;
			}
		}
	}
	
	public void addRecycleCard()
	{
		RoleSelectPool.Instance.Reset();
		m_recycleCtrl.m_dictRecycleCard.Clear();

		foreach (var card in Global.character_.cards.Values)
		{
			// Skips non-type-1 cards, cards that cannot be disassembled, templates with no
			// reference, and the reference card itself.
			if ( (card.template.type != 1) 
				|| (card.isCanCardDisassembly() != CardDisassemblyErrorType.kSuccess)
				|| (!(m_dictReferCard.ContainsKey(card.idcard_template)) || m_dictReferCard[card.idcard_template] == card))
                continue;

			RoleSelectPlane_ctrl roleSelectPlane = RoleSelectPool.Instance.AddOrGetGameObject(this, card);
			if (roleSelectPlane != null)
			{
				BoxCollider cardBoxCollider = roleSelectPlane.GetComponent<BoxCollider>();
				cardBoxCollider.enabled = true;
				roleSelectPlane.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kRecycle;
				RoleSelectPool.Instance.UpdateObj(card,1,m_recycleCtrl.m_teamGrid.transform);
				m_recycleCtrl.m_dictRecycleCard.Add(card.id, roleSelectPlane);
			}
		}
		m_recycleCtrl.m_teamGrid.Reposition();
	}

	public void StartRecycle()
	{
		CSGetRecycleCoin_0x238 packet = new CSGetRecycleCoin_0x238();
		for (int i = 0; i < m_recycleCtrl.m_recycleList.Count; i++)
		{
			packet.idcard.Add(m_recycleCtrl.m_recycleList[i].card.id);
		}
		// The coin count shown by the controller is sent as uint.
		packet.recycle_coin_count = (uint)m_recycleCtrl.m_needRecycleCoin;
		Global.m_client.Send(0x238, packet, sc_getRecycleCoin_0x238);
	}
	
	
	public void sc_getRecycleCoin_0x238(object pktObj, object arg)
	{
		if (pktObj == null)
			return;
		SCGetRecycleCoin_0x238 pktSSvr = pktObj as SCGetRecycleCoin_0x238;
		// Result 1 means success; any other result goes to HandlePacketError.
		if (pktSSvr.result == 1)
		{
			// Must run before the list is cleared, because it walks that list.
			DisassemblyCardToPool(); //把卡牌放回池中
			m_recycleCtrl.m_recycleList.Clear();
			m_recycleCtrl.setCurrentRecycleCoin();
			//显示银币数为0
			m_recycleCtrl.m_objNeedRecycleCoinBar.SetActive(false);
		}
		else
		{
			HandlePacketError(pktSSvr.result);
		}
	}
	
	//UI层退出
	public override void Return()
	{
		RoleSelectPool.Instance.Reset();
		base.Return();
	}
	
	//卡牌放回池中
	public void DisassemblyCardToPool()
	{
		// Each selected card leaves the dictionary and has its widget destroyed, and the grid is
		// repositioned once after all are gone.
		foreach(var ctrl in m_recycleCtrl.m_recycleList)
		{
			m_recycleCtrl.m_dictRecycleCard.Remove(ctrl.card.id);	
			GameObject.DestroyImmediate(ctrl.gameObject);
		}
		m_recycleCtrl.m_teamGrid.Reposition();
	}
}
