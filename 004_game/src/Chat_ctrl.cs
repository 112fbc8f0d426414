/*
 * Manages the chat panel's list and sending. Init appends global chat records newer than chat_id
 * and trims the list to 100 rows. AddChat instantiates a row, starts loading a missing face, and
 * raises chat_id to the highest id it has seen. Send posts the text, appends a local copy, and
 * starts a 5-second cooldown, which Update shows on the refresh tick while the send button is
 * disabled.
 */
using UnityEngine;

public class Chat_ctrl : Base_ctrl
{
	public ScrollPage_ctrl page_ctrl;
	public UILabel lblChat;
	public UIInput inputChat;
	public UILabel lblTip;
	public GameObject objCD;
	public UILabel lblCD;
	public UIButton btnSend;

	public uint chat_id = 0;
	uint last_chat_time = 0;

	public LeanList<ChatItem_ctrl> item_ctrls = new LeanList<ChatItem_ctrl>();

	public void Init(BaseUI _ui)
	{
		baseui = _ui;

		//添加新的聊天消息，最多保留100条
		uint last_id = chat_id;
		// Walks from the newest record back and stops at the first id not above chat_id, so
		// records are added newest first.
		for (int i = Global.chats.Count - 1; i >= 0; --i)
		{
			Database.Chat data = Global.chats[i];
			if (data.id <= last_id)
				break;
			AddChat(data);
		}
		if (item_ctrls.Count > 100)
		{
			while (item_ctrls.Count > 100)
			{
				// Removes rows from the front of item_ctrls until 100 remain.
				DestroyImmediate(item_ctrls[0].gameObject);
				item_ctrls.RemoveAt(0);
			}
		}

		objCD.SetActive(false);
		Reposition();
	}

	protected override void Update()
	{
		if (!CheckRefresh())
			return;

		// With last_chat_time 100 and Now 102 the countdown shows 3; at 105 the button re-enables.
		if (last_chat_time + 5 > TimeUtil.Now)
		{
			objCD.SetActive(true);
			lblCD.text = (last_chat_time + 5 - TimeUtil.Now).ToString();
			btnSend.enabled = false;
		}
		else
		{
			objCD.SetActive(false);
			btnSend.enabled = true;
		}
	}

	public void AddChat(Database.Chat d)
	{
		GameObject obj = baseui.NGUIAddChild(page_ctrl.grid.gameObject, BaseAsset.LoadAsset(baseui.basebundle, "chatItem") as GameObject);
		// Zero-padding to ten digits makes names sort in id order as text; id 42 becomes
		// chat_0000000042.
		obj.name = string.Format("chat_{0:D10}", d.id);
		ChatItem_ctrl ctrl = obj.GetComponent<ChatItem_ctrl>();
		item_ctrls.Add(ctrl);
		ctrl.Init(d);

		ctrl.texFace.mainTexture = baseui.LoadTexture(d.card.icon);
		if (ctrl.texFace.mainTexture == null)
		{
			// A missing face is queued for loading, and MakeFaces later fills every row that still
			// has none.
			baseui.AddAssetSub(d.card.icon);
			baseui.StartLoadingSub();
		}

		if (chat_id < d.id)
			chat_id = d.id;
	}

	public void MakeFaces()
	{
		for (int i = 0; i < item_ctrls.Count; ++i)
		{
			if (item_ctrls[i].texFace.mainTexture == null)
			{
				item_ctrls[i].texFace.mainTexture = baseui.LoadTexture(item_ctrls[i].data.card.icon);
			}
		}
	}

	public void Send()
	{
		if (lblChat.text.Length == 0)
			return;
		// The text "##openlog" toggles the log view and is never sent.
		if (lblChat.text == "##openlog")
		{
			Logger.SwitchVisible();
			lblChat.text = string.Empty;
			inputChat.value = string.Empty;
			return;
		}

		game.net.data.CtoS.CSChat_0x20 msg = new game.net.data.CtoS.CSChat_0x20();
        msg.channel = 3;
		msg.content = lblChat.text;
		Global.m_client.Send((ushort)0x20, msg);
		lblChat.text = string.Empty;
		inputChat.value = string.Empty;

		// The local copy uses the player's own id, so its row is drawn as the player's own
		// message.
		Database.Chat data = new Database.Chat(new game.net.data.StoC.SCChat_0x20()
		{
			channel = msg.channel,
			content = msg.content,
			sender = Global.character_.name,
			sender_id = Global.character_.id,
            sender_cardid = Global.character_.CardShow.idcard_template
		});
		Global.chats.Add(data);
		AddChat(data);
		Reposition();
		last_chat_time = TimeUtil.Now;
	}

	public void InputChange()
	{
		if (inputChat.value == string.Empty)
		{
			lblTip.gameObject.SetActive(true);
		}
		else
		{
			lblTip.gameObject.SetActive(false);
		}
	}

	public void Reposition()
	{
		page_ctrl.Reposition();
		// Setting the scroll bar to 1 scrolls the list to its end after repositioning.
		page_ctrl.scrollView.verticalScrollBar.value = 1.0f;
	}
}
