/*
 * One tower floor row. Init fills the floor, quest name, level, auto-battle marker and star
 * conditions, dims floors beyond the next playable one, and marks the stars earned from the
 * prev_status bits. Update detects changes by comparing status with prev_status and finished with
 * prev_finished, then updates the display. When a finished quest carries a final_bonus, Update
 * covers the screen for one second before GetBonusVisible opens GetBonusUI and clears final_bonus
 * so the reward shows once.
 */
using UnityEngine;
using game.net.data.StoC;

public class TowerQuestItem : BaseItem
{
	private TowerUI ui;
	private Database.TowerQuest data;

	public UILabel lblFloor;
	public UILabel lblName;
	public UILabel lblLevel;

	public GameObject objAuto;

	public TreasureItem_ctrl bonus_ctrl;

	public UISprite[] sprConditions = new UISprite[3];
	public UISprite[] sprGots = new UISprite[3];

	public GameObject objAppear;
	public GameObject objBlack;

	public void Init(TowerUI _ui, Database.TowerQuest _data)
	{
		ui = _ui;
		data = _data;

		lblFloor.text = data.id.ToString();
		lblName.text = data.quest.template.name;
		lblLevel.text = "Lv." + data.quest.template.level;
		objAuto.SetActive(data.quest.template.auto_battle);
		// Only condition slots 1 and 2 are set from the template, and slot 0 keeps its prefab
		// sprite.
		sprConditions[1].spriteName = "star" + data.template.condition1;
		sprConditions[2].spriteName = "star" + data.template.condition2;

		// Rows above the next playable floor are dimmed. For example, at floor 4 every row with an
		// id above 5 is dimmed.
		objBlack.SetActive(data.id > Global.character_.tower_battle.floor + 1u);

		for (int i = 0; i < 3; i++)
		{
			// Bits 0 to 2 of the status map to star slots 0 to 2. Marks are only switched on,
			// never off.
			if ((data.prev_status & (1u << i)) != 0)
			{
				sprGots[i].gameObject.SetActive(true);
			}
		}

		if (data.quest.drop != null)
		{
			bonus_ctrl.Init(ui, data.quest.drop);
		}

	}

	public void Battle()
	{
		ui.OpenQuest(data);
	}

	void Update()
	{
		if (!CheckRefresh()) return;

		// Syncing prev_status to status means the new stars are shown once per change.
		if (data.prev_status != data.status)
		{
			data.prev_status = data.status;
			for (int i = 0; i < 3; i++)
			{
				if ((data.prev_status & (1u << i)) != 0)
				{
					sprGots[i].gameObject.SetActive(true);
				}
			}
		}

		if (data.quest.prev_finished != data.quest.finished)
		{
			data.quest.drop.got = true;
			bonus_ctrl.m_objGot.SetActive(true);
			data.quest.prev_finished = data.quest.finished;
			objAppear.SetActive(true);

			if (data.quest.final_bonus != null)
			{
				BaseUI.EnableCover(1.0f);
				// Invoke calls by method name, so renaming GetBonusVisible would silently stop the
				// reward popup. The one-second delay matches the cover duration.
				Invoke("GetBonusVisible", 1.0f);
			}
		}
	}

	private void GetBonusVisible()
	{
		UIManager.getUI<GetBonusUI>().MyLoading(data.quest.final_bonus, false, null);
		data.quest.final_bonus = null;
		objAppear.SetActive(false);
	}


}
