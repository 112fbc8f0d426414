/*
 * Shows one card of a collection group with its icon, function, level, advancement and template
 * stars. It marks the card finished when it meets the collection's condition.
 */
using UnityEngine;
using Database;

public class CollectionGroupCard : MonoBehaviour {
	public CollectionCard card;
	
	public UILabel lblName;
	public UITexture texFace;
	public UISprite	sprFunction;
	public UILabel lblStars;
	public UILabel	lblLevel;
	public UILabel	lblAdvanced;
	
	public UISprite	sprFinished;

	public void Init(BaseUI ui, CollectionCard d, _collection c)
	{
		card = d;
		
		texFace.mainTexture = ui.LoadTexture( card.card.icon );
		sprFunction.spriteName = "ui_function" + card.card.template.function;
		lblLevel.text = "Lv." + card.card.level;
		if (card.card.advanced > 0) {
			lblAdvanced.gameObject.SetActive(true);
			lblAdvanced.text = "+" + card.card.advanced;
		} else {
			lblAdvanced.gameObject.SetActive(false);
		}

		lblStars.text = "";
		for( int i = 0 ;i < card.card.template.star ; i ++){
			lblStars.text			+= "star";	
		}

		// Condition 1 compares level with param0 and condition 2 compares advancement; with
		// condition 1 and param0 30, a level 35 card is marked. A null collection or any other
		// condition leaves it unmarked.
		if (c != null && ((c.condition == 1 && c.param0 <= card.card.level) || (c.condition == 2 && c.param0 <= card.card.advanced))) {
			sprFinished.gameObject.SetActive(true);
		} else {
			sprFinished.gameObject.SetActive(false);
		}
	}
}
