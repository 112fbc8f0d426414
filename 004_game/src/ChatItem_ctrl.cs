/*
 * Fills one chat row from a chat record. It chooses the system, own or other-player background,
 * shows either the system icon or the sender's face, and shows the add-friend button only for
 * senders who are not buddies. The bubble is then sized to the text. Update rewrites the relative
 * time on the base refresh tick, and AddFriend sends a buddy request only after the player
 * confirms.
 */
using UnityEngine;

public class ChatItem_ctrl : BaseItem
{
	public UIWidget widget;
	public UISprite sprSystem;
	public UISprite sprPerson;
	public UISprite sprMe;
	public UISprite sprIcon;
	public UITexture texFace;
	public UILabel lblName;
	public UILabel lblContent;
	public UILabel lblTime;
	public GameObject objFriend;

	public Database.Chat data;

	public void Init(Database.Chat d)
	{
		if (texFace.material != null)
			Logger.Log("face material is " + texFace.material.name);
		if (texFace.material != null && texFace.material.shader != null)
			Logger.Log("face materail shader is " + texFace.material.shader.name);
		data = d;
		UISprite sprBack;
		if (d.channel == Database._chat_channel.TYPE.SYSTEM)
		{
			sprSystem.gameObject.SetActive(true);
			sprPerson.gameObject.SetActive(false);
			sprMe.gameObject.SetActive(false);
			sprIcon.gameObject.SetActive(true);
			texFace.gameObject.SetActive(false);
			objFriend.SetActive(false);
			sprBack = sprSystem;
		}
		else
		{
			if (d.sender_id == Global.character_.id)
			{
				sprSystem.gameObject.SetActive(false);
				sprPerson.gameObject.SetActive(false);
				sprMe.gameObject.SetActive(true);
				objFriend.SetActive(false);
				sprBack = sprMe;
			}
			else
			{
				sprSystem.gameObject.SetActive(false);
				sprPerson.gameObject.SetActive(true);
				sprMe.gameObject.SetActive(false);
				// The add-friend button shows only when the sender is not already a buddy.
				objFriend.SetActive(!Global.character_.isbuddy(d.sender_id));
				sprBack = sprPerson;
			}
			sprIcon.gameObject.SetActive(false);
			texFace.gameObject.SetActive(true);
		}

		lblName.text = data.sender;
		lblContent.text = data.content;
		lblTime.text = TimeUtil.getFormatTime((int)(TimeUtil.Now - data.time), false, true);

		// The very wide width lets printedSize report the unwrapped one-line width. Under 270 the
		// bubble is a fixed 310. From 270 to 530 it fits the text: 400 gives a bubble of 450 and a
		// label of 410. Above 530 it caps at 580 and the text wraps at 540. The row is always the
		// bubble plus 106.
		lblContent.width = 10000;
		Vector2 size = lblContent.printedSize;
		if (size.x < 270)
		{
			sprBack.width = 310;
			widget.width = sprBack.width+106;
			lblContent.width = 280;
		}
		else if (size.x < 530)
		{
			sprBack.width = (int)(size.x + 50);
			widget.width = sprBack.width+106;
			lblContent.width = (int)(size.x + 10);
		}
		else
		{
			sprBack.width = 580;
			widget.width = sprBack.width+106;
			lblContent.width = 540;
		}
	}

	void Update()
	{
		if (data == null)
			return;
		if (!CheckRefresh())
			return;
		// Refreshes use getTimeBefore, while Init used getFormatTime for the first text.
		lblTime.text = TimeUtil.getTimeBefore((int)(TimeUtil.Now - data.time));
	}

	public void AddFriend()
	{
		BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(52, data.sender), AddFriendOK);
	}

	private void AddFriendOK(bool bOK, object arg)
	{
		if (bOK)
		{
			// 0x106 is both the message type code passed to Send and the suffix of the message
			// class.
			game.net.data.CtoS.CSBuddyRequest_0x106 msg = new game.net.data.CtoS.CSBuddyRequest_0x106();
			msg.idbuddy = data.sender_id;
			Global.m_client.Send((ushort)0x106, msg);
		}
	}
}
