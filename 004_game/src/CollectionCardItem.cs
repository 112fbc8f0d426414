/*
 * Displays one card slot in the collection grid: its function and stars, plus level, score and
 * advancement when the card is owned, with unowned slots dimmed. It forwards drag and press events
 * to the nearest parent UIScrollView so the grid scrolls through the slot, and it opens the card
 * detail screen on request.
 */
using UnityEngine;
using Database;

public class CollectionCardItem : MonoBehaviour {
	public	CollectionCard card;

	public	GameObject	objScore;
	public	GameObject	objNone;
	public	UILabel		lblScore;
	public	UISprite	sprFunction;
	public	UILabel		lblLevel;
	public	UILabel		lblAdvanced;
	public	UILabel		lblStars;
	public	UITexture	texFace;

	public	UIScrollView	scrollView;

	public void Start()
	{
		FindScrollView();
	}

	/// <summary>
	/// Moves a scroll view still held in the hidden serialized draggablePanel field into
	/// scrollView, then searches the parents, and that result replaces it.
	/// </summary>
	public void OnEnable ()
	{
		if (scrollView == null && draggablePanel != null)
		{
			scrollView = draggablePanel;
			draggablePanel = null;
		}
		
		FindScrollView();
	}

	/// <summary>
	/// Stars come from the template here; Set overwrites them with the owned card's own star count.
	/// </summary>
	public void Init(CollectionCard d)
	{
		card						= d;

		sprFunction.spriteName		= "ui_function" + card.card.template.function;

		lblStars.text				= "";
		for( int i = 0 ;i < card.card.template.star ; i ++){
			lblStars.text			+= "star";	
		}
		
		Set();
	}

	public void Set()
	{
		objScore.SetActive(card.isset);
		objNone.SetActive(!card.isset);
		
		if (card.isset) {
			lblLevel.text				= "lv." + card.card.level;
			lblScore.text				= card.score.ToString();
			texFace.alpha				= 1;
			if( card.card.advanced != 0) {
				lblAdvanced.text		= "+" + card.card.advanced.ToString();	
				lblAdvanced.gameObject.SetActive(true);
			}else{
				lblAdvanced.gameObject.SetActive(false);
			}
			
			lblStars.text				= "";
			for( int i = 0 ;i < card.card.star ; i ++){
				lblStars.text			+= "star";	
			}
		} else {
			// Unowned faces are drawn at 90/255, about 35% opacity, and keep the template stars
			// from Init.
			texFace.alpha				= 90.0f/255.0f;
			lblAdvanced.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Opens the character's strongest card of this template, or a new card built from the template
	/// id when none is owned.
	/// </summary>
	public void OpenCard()
	{
		Database.Card c = Global.character_.getMostPowerfulCardfromIdTemplated(card.card.idcard_template);
		if (c == null) {
			c = new Database.Card(card.card.idcard_template);
		}
		UIManager.getUI<CardUI>().MyLoading(c, false, false);
	}

	public void OnDrag(Vector2 delta)
	{
		if (scrollView && NGUITools.GetActive(this))
			scrollView.Drag();
	}
	
	public void OnDragStart()
	{
		if (scrollView && NGUITools.GetActive(this))
			scrollView.DragStartTime = Time.realtimeSinceStartup;
	}

	[SerializeField]
	[HideInInspector]
	private UIScrollView draggablePanel;
	public void FindScrollView ()
	{
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(transform);
		scrollView = sv;
	}
	
	public void OnPress (bool pressed)
	{
		if (scrollView)
		{
			scrollView.SendMessage("SetPressObject", this.gameObject, SendMessageOptions.DontRequireReceiver);
			scrollView.Press(pressed);
			
			// On release the scroll view is looked up again, so a slot moved under another parent
			// forwards to its new scroll view.
			if (!pressed)
				scrollView = NGUITools.FindInParents<UIScrollView>(transform);
		}
	}
}
