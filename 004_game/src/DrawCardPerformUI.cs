/*
 * Plays the card-draw reveal, then hands the drawn cards to the reward screen. MyLoading picks
 * which cards are animated and keeps the full draw in recordCardList. Reloading queues the bundle
 * plus each animated card's images, and Show loads textures into lists parallel to cardList before
 * starting the controller. GotoGetCardGlance frees those textures and builds the reward list. In
 * loop mode it also wires ReDrawCard and Regret, which ask the server for another ten-card draw or
 * to keep the result.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;
using Treasure = Database.Treasure;
using game.net.data.CtoS;
using game.net;
using game.net.data.StoC;

public class DrawCardPerformUI : BaseUI 
{
	private DrawCardPerform_ctrl   ctrl;
	public List<Card> cardList = new List<Card>();
	public List<Texture> cardTexture = new List<Texture>();
	public List<Texture> cardTexturePortrait = new List<Texture>();
	public List<Card> recordCardList = new List<Card>();
	public bool m_isGetCardShard = false;
	public bool m_isCanLoop = false;

	public DrawCardPerformUI() : base()
	{
	}
	
	public	void	MyLoading(Card d)
	{
		cardTexture.Clear ();
		cardTexturePortrait.Clear ();
		cardList.Clear ();		
		// Appends rather than replaces, so recordCardList keeps cards from earlier single draws
		// while cardList holds only this one.
		recordCardList.Add (d);
		if(d.template.type == 1 || d.template.type == 7)
		{
			cardList.Add(d);
		}
		m_isGetCardShard = false;
		Reloading();
	}

	public	void	MyLoading(List<Card> dList,bool _isGetCardShard = false,bool _isCanLoop = false)
	{
		cardList.Clear ();
		cardTexture.Clear ();
		cardTexturePortrait.Clear ();
		// Keeps the caller's list object itself, not a copy.
		recordCardList = dList;
		for(int i=0;i < dList.Count;i++)
		{
			Card d = dList[i];			
			// Only types 1 and 7 get the reveal animation; every card still goes to the reward
			// screen.
			if(d.template.type == 1 || d.template.type == 7)
			{
				cardList.Add(d);
			}
		}
		m_isGetCardShard = _isGetCardShard;
		m_isCanLoop = _isCanLoop;
		Reloading();
	}

	public override void Reloading()
	{
		ui_name = "drawcard";
		AddAsset("ui/drawcardperformui");
		DestroyAllTextures();
		DestroyAssets(remove_assets);
		for (int i = 0; i < cardList.Count; ++i)
		{
			Card d = cardList[i];
			if(d.template.type == 1 ||  d.template.type == 2 || d.template.type == 4 ||  d.template.type == 9)
			{
				if(d.template.type == 1)
				{
					// Type 1 cards also need their portrait and, when isNewCard is true, the clips
					// from getVoiceList(5).
					AddAssetWithRemove(d.portrait, false);
					if(cardList[i].isNewCard())
					{
						LeanList<string> res_list=d.getVoiceList(5);
						for(int j=0;j<res_list.Count;j++)
						{
							AddAsset(res_list[j], false);
						}
					}
				}
				AddAssetWithRemove(d.image, false);
			}
			if(d.template.type == 7)
			{
				AddAssetWithRemove(d.image, false);
			}
		}
		VisibleLoadScreenAndLoading();
	}
	
	protected	override	void	Show()
	{
		BaseAsset.lds.VisibleSubUI(this);
		basebundle = BaseAsset.was.GetAsset("ui/drawcardperformui");

		if (System.Object.ReferenceEquals(basectrl, null))
		{
			GameObject	obj = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "DrawCardPerform-1") as GameObject);
			basectrl = ctrl = obj.GetComponent<DrawCardPerform_ctrl>();
		}
		Global.PlaySystemSound ("drawcard", "remain_show");
		// 加载卡图资源
		for(int i = 0; i < cardList.Count; i++)
		{
			if(cardList[i].template.type == 1)
			{
				// Both texture lists stay index-aligned with cardList: type 7 cards add a null
				// portrait, so cards [type 1 A, type 7 B] give cardTexture [A image, B image] and
				// cardTexturePortrait [A portrait, null].
				Texture texture = (Texture)LoadTexture(cardList[i].image);
				cardTexture.Add(texture);
				texture = (Texture)LoadTexture(cardList[i].portrait);
				cardTexturePortrait.Add(texture);
			}
			else if (cardList[i].template.type == 7)
			{
				Texture texture = (Texture)LoadTexture(cardList[i].image);
				cardTexture.Add(texture);
				cardTexturePortrait.Add(null);
			}
		}
		ctrl.Init(this);
	}
	
	public void GotoGetCardGlance()
	{
		DestroyAllTextures();
		DestroyAssets(remove_assets);
		Hide();
		LeanList<Database.Treasure> treasures = new LeanList<Database.Treasure>();
		for(int i=0;i< recordCardList.Count;i++)
		{
			Treasure treasure = new Treasure(recordCardList[i],1,recordCardList[i].id);
			treasures.Add(treasure);
		}
		if(m_isGetCardShard)
		{
			// Adds one extra treasure built from the recorded card count, so 10 recorded cards
			// give 11 treasures.
			Treasure treasure_last = new Treasure((byte)25,0,recordCardList.Count);
			treasures.Add(treasure_last);
		}
		GetBonusUI	ui = UIManager.getUI<GetBonusUI>();
		CardpackageShopImproveUI	ui2 = UIManager.getUI<CardpackageShopImproveUI>();
		// 金卡活动循环次数判定减1
		if(m_isCanLoop)
		{
			// The shared loop counter stops at zero instead of going negative.
			if(CardPackageGetBonus_Ctrl.m_loopCount > 0)
			{
				CardPackageGetBonus_Ctrl.m_loopCount--;
			}
			ui2.MyLoadingAgain(treasures,m_isCanLoop, new BaseAsset.VoidDelegateFunc(ReDrawCard), new BaseAsset.VoidDelegateFunc(Regret));
		}
		else
		{
			ui2.MyLoadingAgain(treasures,m_isCanLoop, null, null);
		}

	}

	public void VisibleCardPackageUI()
	{
		// UI显示
		CardpackageShopImproveUI ui = base.GetComponent<CardpackageShopImproveUI>();
		ui.Visible();
	}

	public void ReDrawCard()
	{
		// 给服务器消息 表明重来10连抽
		CSCardDraw_0x200 send = new CSCardDraw_0x200();
		send.idpackage = 125;
		send.type = 2;
		send.cost = 0;
		send.draw_times = 10;
		Global.m_client.Send<CSCardDraw_0x200>(0x200, send, sc_drawcard_0x200_loop);
		
	}

	private void	sc_drawcard_0x200_loop(object pktObj, object arg)
	{
		// A null reply is ignored; on result 1 the returned templates are rebuilt as Cards and
		// replayed here in loop mode without shards.
		if(pktObj == null)
			return;
		SCCardDraw_0x200	recvp = pktObj as SCCardDraw_0x200;		
		if (recvp.result == 1)
		{
			List<Card> card_list = new List<Card>();
			for (int itor = 0; itor < recvp.loop_card_idtemplate.Count; ++itor)
			{
				uint cardTId = recvp.loop_card_idtemplate[itor];
				Card cc = new Card(cardTId);
				card_list.Add(cc);
			}
			MyLoading(card_list,false,true);
		}
	}

	public void Regret()
	{
		CSCardDrawSureOrRegret_0x239 send = new CSCardDrawSureOrRegret_0x239();
		send.idpackage = 125;
		send.cost = 0;
		send.draw_times = 10;
		send.regret = false;
		send.type = 2;
		Global.m_client.Send<CSCardDrawSureOrRegret_0x239>(0x239, send, sc_carddrawsureorregret_0x239);
	}

	private void sc_carddrawsureorregret_0x239(object pktObj,object arg)
	{
		if(pktObj == null)
			return;
		SCCardDrawSureOrRegret_0x239 recvp = pktObj as SCCardDrawSureOrRegret_0x239;
		// On success the shop reopens on the gold-ticket card package.
		if(recvp.result == 1)
		{
			CardpackageShopImproveUI ui = UIManager.getUI<CardpackageShopImproveUI>();
			ui.m_card_package_id = (ushort)Database.Character.gold_ticket_card_package_id;
			ui.MyLoading();
		}
	}

	/// <summary>
	/// Empty, so Return has no effect on this UI.
	/// </summary>
	public override void Return()
	{
	}
}
