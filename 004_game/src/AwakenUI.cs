using System.Collections.Generic;
using UnityEngine;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;

/// <summary>
/// Card awakening: pick a hero, raise its awaken rank with awaken materials (0x70A) and level the
/// awaken specialities the ranks unlock (0x70B).
/// </summary>
public class AwakenUI : BaseSynthesisUI
{
	public CardAwaken_Ctrl m_awakenCtrl = null;
	public Card m_awakenCard = null;
	public bool m_isBringRole = false;
	public bool m_isAgainLoading = false;
	public bool m_isChildView = true;

	// The frame the role list was last filled in, so it is filled at most once a frame.
	uint set_full_frame_count = 0;

	/// <summary>
	/// A null card opens the screen on the role picker.
	/// </summary>
	public void MyLoading(Card card)
	{
		if (card != null)
		{
			m_awakenCard = card;
			m_isBringRole = true;
		}
		else
		{
			m_isBringRole = false;
		}
		m_isAgainLoading = false;
		Reloading();
	}

	/// <summary>
	/// Reopens on the card picked in the role list, which stays ticked there.
	/// </summary>
	public void MyLoadingAgain(Card card)
	{
		if (card != null)
		{
			m_awakenCard = card;
			m_isBringRole = true;
		}
		else
		{
			m_isBringRole = false;
		}
		m_isAgainLoading = true;
		Reloading();
	}

	public override void Reloading()
	{
		ui_name = "awaken";
		if (m_awakenCtrl == null)
		{
			AddAsset("ui/selectrankup");
			AddAsset("ui/rolecardplane");
			AddAsset("ui/selectbox");
		}
		foreach (Card card in Global.character_.cards.Values)
		{
			if (card.template.type == 1)
			{
				AddAsset(card.icon, false);
			}
		}
		// The portrait and speciality icons are swapped only for a card not loaded yet.
		if ((m_awakenCtrl != null || m_isBringRole) && m_awakenCard != null && !remove_assets.Contains(m_awakenCard.portrait))
		{
			DestroyAllTextures();
			DestroyAssets(remove_assets);
			AddAssetWithRemove(m_awakenCard.portrait, false);
			foreach (List<CardAwakensData.AwakenSpecData> specs in m_awakenCard.cardAwakenData.m_dictAwakenSpecData.Values)
			{
				AddAssetWithRemove(m_awakenCard.str_special_icon + specs[0].m_spec.tex_icon, false);
			}
		}
		AddAsset("ui/juexing");
		VisibleLoadScreenAndLoading();
	}

	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset("ui/juexing");
		if (basectrl == null)
		{
			GameObject go = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "cardAwaken") as GameObject);
			GameObject go_select = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("ui/selectrankup") as GameObject);
			AddGameObject(go_select);
			basectrl = m_awakenCtrl = go.GetComponent<CardAwaken_Ctrl>();
			m_awakenCtrl.Init(this);
			m_awakenCtrl.m_selectCardAwakenCtrl = go_select.GetComponent<RankUpSelect_Ctrl>();
			m_awakenCtrl.m_selectCardAwakenCtrl.m_useType = RankUpSelect_Ctrl.UseType.kRoleAwaken;
			m_awakenCtrl.m_selectCardAwakenCtrl.Init(this, BaseSelectInterface_Ctrl.SelectBoxState.kOther);
		}
		if (m_isBringRole)
		{
			m_awakenCtrl.SetPortraitTexture(LoadTexture(m_awakenCard.portrait));
			m_awakenCtrl.m_selectCardAwakenCtrl.m_rankUpCard = m_awakenCard;
			m_awakenCtrl.awakenInfoManage(m_awakenCard);
		}
		// CardAwaken_Ctrl.Visible chooses between the awaken view and the role picker.
		Visible2();
		m_awakenCtrl.registerReturn();
	}

	public override void Hide()
	{
		base.Hide();
		RoleSelectPool.Instance.Reset();
		m_awakenCtrl.m_selectCardAwakenCtrl.Hide();
		m_isChildView = true;
	}

	public override void EscapeReturn()
	{
		if (m_awakenCtrl != null)
		{
			m_awakenCtrl.Return();
		}
	}

	/// <summary>
	/// Fills the role picker with every hero card.
	/// </summary>
	public void addSelectRole()
	{
		if (set_full_frame_count == LoadScreen.frame_count)
			return;
		set_full_frame_count = LoadScreen.frame_count;

		RankUpSelect_Ctrl select = m_awakenCtrl.m_selectCardAwakenCtrl;
		RoleSelectPool.Instance.Reset();
		select.m_dictRoleSelect.Clear();
		foreach (Card card in Global.character_.cards.Values)
		{
			if (card.template.type != 1)
				continue;
			RoleSelectPlane_ctrl plane = RoleSelectPool.Instance.AddOrGetGameObject(this, card);
			if (plane == null)
				continue;
			plane.GetComponent<BoxCollider>().enabled = true;
			RoleSelectPool.Instance.UpdateObj(card, select.m_filtrateID + 1, select.m_gridSelect.transform);
			plane.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kImportanceSelected;
			if (card == m_awakenCard && m_isAgainLoading)
			{
				plane.m_blackSpriteTick.gameObject.SetActive(true);
				plane.isSelect = true;
			}
			select.m_dictRoleSelect.Add(card.id, plane);
		}
		select.initSort(select.m_sortedID + 1);
		select.m_isRefreshSV = true;
		select.SetFullScreenDragSizeAndPos(select.m_filtrateID != 0);
	}

	/// <summary>
	/// Puts the needed awaken materials in the request and returns the gold that pays for the
	/// part the player lacks.
	/// </summary>
	uint AddMaterials(Dictionary<uint, uint> needs, List<game.net.data.CtoS.Material> materials)
	{
		int gold = 0;
		foreach (KeyValuePair<uint, uint> pair in needs)
		{
			game.net.data.CtoS.Material m = new game.net.data.CtoS.Material();
			m.id = pair.Key;
			m.count = (int)pair.Value;
			materials.Add(m);
			AwakenMaterial have = Global.character_.GetAwakenMaterial(pair.Key);
			int count = (have == null) ? 0 : have.count;
			if (count < pair.Value)
			{
				gold += Global.character_.getMaterialGoldValue((byte)TreasureType.ETreasureTypeAwakenMaterial, (int)pair.Key, (int)pair.Value - count);
			}
		}
		return (uint)gold;
	}

	public void StartAwakenRankUp(uint idcard)
	{
		CSCardAwakenUnlock_0x70A pkt = new CSCardAwakenUnlock_0x70A();
		pkt.idcard = idcard;
		pkt.gold = AddMaterials(m_awakenCtrl.m_dictMaterial, pkt.materials);
		Global.m_client.Send<CSCardAwakenUnlock_0x70A>(0x70A, pkt, sc_card_awaken_unlock_0x70A);
	}

	/// <summary>
	/// The reply's handler has already raised the rank in the model; result 1 is success.
	/// </summary>
	void sc_card_awaken_unlock_0x70A(object pktObj, object arg)
	{
		if (pktObj == null)
			return;
		SCCardAwakenUnlock_0x70A pkt = pktObj as SCCardAwakenUnlock_0x70A;
		if (pkt.result == 1)
		{
			m_awakenCtrl.awakenInfoManage(m_awakenCard);
			m_awakenCtrl.PlayAwakenAnim(pkt.rank);
		}
		else
		{
			HandlePacketError(pkt.result);
		}
	}

	/// <summary>
	/// Levels the selected speciality of rank spec_rank with the materials of its next level.
	/// </summary>
	public void StartSpecAwaken(int spec_rank)
	{
		CardAwakensData.AwakenSpecData data = m_awakenCtrl.m_curSelectedSpecData;
		uint spec_id = (uint)data.card_awaken_spec_id;
		int level = Global.character_.card_awaken_specs.ContainsKey(spec_id) ? Global.character_.card_awaken_specs[spec_id].level : 0;
		CSCardAwakenRankup_0x70B pkt = new CSCardAwakenRankup_0x70B();
		pkt.idcard = m_awakenCard.id;
		pkt.spec_rank = (uint)spec_rank;
		pkt.gold = AddMaterials(m_awakenCtrl.m_curSpecDataList[level].dictMaterial, pkt.materials);
		Global.m_client.Send<CSCardAwakenRankup_0x70B>(0x70B, pkt, sc_card_awaken_rankup_0x70B);
	}

	void sc_card_awaken_rankup_0x70B(object pktObj, object arg)
	{
		if (pktObj == null)
			return;
		SCCardAwakenRankup_0x70B pkt = pktObj as SCCardAwakenRankup_0x70B;
		if (pkt.result == 1)
		{
			m_awakenCtrl.awakenInfoManage(m_awakenCard);
			m_awakenCtrl.PlayAwakenSpecAnim();
		}
		else
		{
			HandlePacketError(pkt.result);
		}
	}
}
