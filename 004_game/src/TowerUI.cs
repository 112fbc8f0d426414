/*
 * Runs the tower screen. It loads the screen bundles and every bonus and quest-drop icon, builds
 * the panel with a nested quest-info panel, shows quest details once their drop assets load, and
 * claims point bonuses. OpenQuest stores cur_quest and starts a sub-load; AssetAllLoaded uses it
 * and then clears it, so a load with no pending quest does nothing. Bonus claims go out through
 * Global.m_client, and the reply shows the rewards and rebuilds the bonus lists.
 */
using UnityEngine;

public class TowerUI : BaseUI
{
	private Tower_ctrl ctrl;
	
	/// <summary>
	/// Quest waiting for its drop assets; it is non-null only between OpenQuest and the next
	/// AssetAllLoaded.
	/// </summary>
	private Database.TowerQuest cur_quest;
	public void MyLoading()
	{
		this.Reloading();
	}
	public override void Reloading()
	{
		this.AddAsset("ui/tower");
		this.AddAsset("ui/questinfo");
		// Icons for every tower bonus and every quest drop are queued up front, so the panel can
		// draw them without further loads.
		foreach (Database.TowerBonus current in Global.character_.tower_battle.bonuss.Values)
		{
			this.AddAsset(current.bonus.m_icon, false);
		}
		foreach (Database.TowerQuest current2 in Global.character_.tower_battle.quests.Values)
		{
			this.AddAsset(current2.quest.drop.m_icon, false);
		}
		this.VisibleLoadScreenAndLoading();
	}
	protected override void Show()
	{
		this.basebundle = BaseAsset.was.GetAsset("ui/tower");
		if (this.ctrl == null)
		{
			GameObject gameObject = NGUIAddChild(GameObject.Find("UI Root"), (GameObject)BaseAsset.LoadAsset(this.basebundle, "tower", null));
			this.basectrl = (this.ctrl = gameObject.GetComponent<Tower_ctrl>());
			// The quest-info panel is created once, under the tower panel, and starts hidden.
			gameObject = NGUIAddChild(this.ctrl.gameObject, (GameObject)BaseAsset.LoadAsset(BaseAsset.was.GetAsset("ui/questinfo"), "questinfo", null));
			this.ctrl.info_ctrl = gameObject.GetComponent<QuestInfo_ctrl>();
			this.ctrl.info_ctrl.Hide();
		}
		this.Visible2();
	}
	public override void Visible()
	{
		base.Visible();
		UIManager.getTopCtrl().VisibleSub();
		this.ctrl.Init(this);
	}
	public override void Hide()
	{
		base.Hide();
		UIManager.getTopCtrl().Hide();
	}
	/// <summary>
	/// Escape closes the topmost layer first: quest info, then the bonus page, then the rank list,
	/// and only then the screen itself.
	/// </summary>
	public override void EscapeReturn()
	{
		if (this.ctrl.info_ctrl.IsVisible())
		{
			this.ctrl.info_ctrl.Hide();
		}
		else
		{
			if (this.ctrl.pageBonus.gameObject.activeSelf)
			{
				this.ctrl.pageBonus.Close();
			}
			else
			{
				if (this.ctrl.pageRanklist.gameObject.activeSelf)
				{
					this.ctrl.pageRanklist.Close();
				}
				else
				{
					base.EscapeReturn();
				}
			}
		}
	}
	public void OpenQuest(Database.TowerQuest d)
	{
		this.cur_quest = d;
		LeanList<string> tmp = d.quest.makeQuestDropAssets(d.quest_sub);
		for (int i = 0; i < tmp.Count; i++)
		{
			this.AddAssetSub(tmp[i]);
		}
		this.StartLoadingSub();
	}
	protected override void AssetAllLoaded()
	{
		if (this.cur_quest == null)
		{
			return;
		}
		QuestInfo_ctrl info_ctrl = this.ctrl.info_ctrl;
		info_ctrl.Init(this, null, this.cur_quest.quest, this.cur_quest.quest_sub, null);
		info_ctrl.gameObject.SetActive(true);
		// Replays the panel's tweens from the start; BroadcastMessage reaches every child, and
		// DontRequireReceiver avoids errors on children without these methods.
		info_ctrl.gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
		info_ctrl.gameObject.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
		info_ctrl.Detail();
		this.cur_quest = null;
	}
	/// <summary>
	/// With d given, only that bonus is claimed. With null, every bonus not yet got whose template
	/// point is at or below the tower point is claimed. For example, point 120 with unclaimed
	/// bonuses at 100 and 150 sends only the 100 one.
	/// </summary>
	public void cs_tower_bonusget_0x176(Database.TowerBonus d)
	{
		game.net.data.CtoS.CSTowerBonusGet_0x176 cSTowerBonusGet_0x = new game.net.data.CtoS.CSTowerBonusGet_0x176();
		if (d != null)
		{
			cSTowerBonusGet_0x.id.Add(d.id);
		}
		else
		{
			foreach (Database.TowerBonus current in Global.character_.tower_battle.bonuss.Values)
			{
				if (!current.got)
				{
					if (current.template.point <= Global.character_.tower_battle.point)
					{
						cSTowerBonusGet_0x.id.Add(current.id);
					}
				}
			}
		}
		// No request is sent when nothing qualifies.
		if (cSTowerBonusGet_0x.id.Count > 0)
		{
			Global.m_client.Send(374, cSTowerBonusGet_0x, new game.net.Handler.delegate_handler(this.sc_tower_bonusget_0x176));
		}
	}
	private void sc_tower_bonusget_0x176(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCTowerBonusGet_0x176 sCTowerBonusGet_0x = pktObj as game.net.data.StoC.SCTowerBonusGet_0x176;
		if (sCTowerBonusGet_0x.result == 1u)
		{
			LeanList<Database.Treasure> tmp = new LeanList<Database.Treasure>();
			for (int i = 0; i < sCTowerBonusGet_0x.bonus.bonuses.Count; i++)
			{
				game.net.data.StoC.Treasure treasure = sCTowerBonusGet_0x.bonus.bonuses[i];
				// Each server treasure is converted to a Database.Treasure for the bonus screen.
				tmp.Add(new Database.Treasure((byte)treasure.type, treasure.param0, treasure.param1));
			}
			UIManager.getUI<GetBonusUI>().MyLoading(tmp, false, null);
			this.ctrl.MakeNextBonus();
			this.ctrl.MakeBonusItems();
		}
		else
		{
			BaseUI.HandlePacketError(sCTowerBonusGet_0x.result, null);
		}
	}
}
