/*
 * Summarizes a collection group in the collection list. It finds the group's first collection the
 * character has not finished and shows what blocks it: a missing card, a level or an advancement.
 * When every requirement is met it shows a chest instead. OpenGroup queues the group's card icons
 * for loading and opens the group detail control.
 */
using UnityEngine;
using Database;

public class CollectionGroupItem : Base_ctrl
{
	CollectionUI	ui;
	public _collection_group	data;
	public _collection			collection_data;

	public GameObject	objChest;
	public UILabel		lblLevel;
	public UILabel		lblAdvanced;
	public GameObject	objConditionCard;   //卡牌数量不符合
	public GameObject	objConditionLevel;
	public GameObject	objConditionAdvanced;
	
	public UISprite	    sprBG;
	public bool isFinished;
	
	public UISprite[] sprCards = new UISprite[10];
	
	/// <summary>
	/// data must be assigned before Init. When every collection is finished, collection_data stays
	/// null and all markers stay hidden.
	/// </summary>
	public void Init( CollectionUI _ui )
	{
		ui						= _ui;

		sprBG.spriteName		= "group" + data.id;
		
		collection_data			= null;
		for (int i = 0; i < data.m_collections.Count; ++i) {
			_collection tmp = data.m_collections[i];
			if (Global.character_.collections.ContainsKey(tmp.id) && Global.character_.collections[tmp.id].finished) {
				continue;
			}
			collection_data		= tmp;
			break;
		}

		objConditionCard.SetActive( false );
		objConditionLevel.SetActive( false );
		objConditionAdvanced.SetActive( false );
		objChest.SetActive( false );
		
		isFinished				= false;

		if (collection_data != null) {
			if (!(Global.character_.collections.ContainsKey(collection_data.id) && Global.character_.collections[collection_data.id].finished)) {
				bool bHasCard		= true;
				bool bLevelSatisfied = true;
				// A card missing from ui.cards or unowned clears bHasCard and skips its level
				// check. The missing-card marker outranks the level or advancement marker.
				for (int i = 0; i < data.m_collection_cards.Count; ++i) {
					_collection_card cc = data.m_collection_cards[i];
					if (!ui.cards.ContainsKey(cc.idcard_template) || !ui.cards[cc.idcard_template].isset) {
						bHasCard	= false;
						continue;
					}
					
					if (collection_data.condition == 1) {
						if (ui.cards[cc.idcard_template].card.level < collection_data.param0) {
							bLevelSatisfied	= false;
							continue;
						}
					} else if (collection_data.condition == 2) {
						if (ui.cards[cc.idcard_template].card.advanced < collection_data.param0) {
							bLevelSatisfied	= false;
							continue;
						}
					}
				}
				
				if (!bHasCard) {
					objConditionCard.SetActive( true );
				} else if (!bLevelSatisfied) {
					if (collection_data.condition == 1) {
						objConditionLevel.SetActive( true );
						lblLevel.text	= "Lv." + collection_data.param0;
					} else if (collection_data.condition == 2) {
						objConditionAdvanced.SetActive( true );
						lblAdvanced.text = "+" + collection_data.param0;
					}
				} else {
					objChest.SetActive( true );
					isFinished = true;
				}
			}
			
			// Only the first Count of the ten card sprites are shown.
			for (int i = 0; i < 10; ++i) {
				sprCards[i].gameObject.SetActive( i < data.m_collection_cards.Count );
			}
		}
	}

	/// <summary>
	/// Every card template in the group needs an entry in ui.cards, or the indexer throws. Clears
	/// is_bonus before opening.
	/// </summary>
	public void OpenGroup()
	{
		ui.is_bonus					= false;
		for (int i = 0; i < data.m_collection_cards.Count; ++i) {
			ui.AddAssetSub(ui.cards[data.m_collection_cards[i].idcard_template].card.icon);
		}
		ui.ctrl.group_ctrl.Init(ui, data);
		ui.StartLoadingSub();
	}
}
