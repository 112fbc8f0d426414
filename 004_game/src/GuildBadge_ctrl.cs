/*
 * Lets the player pick a guild badge and frame, then either hands the choice to the guild creation
 * panel or sends it to the server as a badge command. Init must run first: it stores the GuildUI
 * and the consume values, and a consume type of 0 selects creation mode. SelectBadge and
 * SelectBadgeFrame only update the preview sprites, while Badge and Close act according to the
 * mode.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class GuildBadgeItem : MonoBehaviour {
	public int badge_id;	//地块和徽章ID相同
}

public class GuildBadge_ctrl : Base_ctrl {
    GuildUI ui;
	public UISprite sprBadge;
	public UISprite sprBadgeFrame;
	public GameObject objCover1;
	public GameObject objCover2;
	public UIToggle[] toggleBadges;
	public UIToggle[] toggleBadgeFrames;

    uint badge = 1;
    uint badge_frame = 1;
    uint consume_type = 0;
    int consume_param1 = 0;
	bool bCreate;

	public void Init(GuildUI _ui, uint _badge, uint _badge_frame, uint _consume_type, int _consume_param1) {
        
        // A consume type of zero means creation; any other value sends a badge change command for
        // an existing guild.
        bCreate = (_consume_type==0);
        ui = _ui;

		badge = _badge;
		badge_frame = _badge_frame;
        consume_type = _consume_type;
        consume_param1 = _consume_param1;

		sprBadge.spriteName = Database.Guild.badgeName(badge);
		sprBadgeFrame.spriteName = Database.Guild.badgeFrameName(badge_frame);

		objCover1.SetActive(bCreate);
		objCover2.SetActive(!bCreate);

		// Toggles are indexed from 0 while ids start at 1, so badge 3 turns on toggleBadges[2].
		for (int i = 0; i < toggleBadges.Length; i++) {
			toggleBadges[i].value = (i == (badge-1));
		}
		for (int i = 0; i < toggleBadgeFrames.Length; i++) {
			toggleBadgeFrames[i].value = (i == (badge_frame-1));
		}

        Visible();
	}

	public void SelectBadge(GuildBadgeItem d) {
		badge = (uint)d.badge_id;
		sprBadge.spriteName = Database.Guild.badgeName(badge);
	}
	public void SelectBadgeFrame(GuildBadgeItem d) {
		badge_frame = (uint)d.badge_id;
		sprBadgeFrame.spriteName = Database.Guild.badgeFrameName(badge_frame);
	}

	/// <summary>
	/// In creation mode, the choice goes to the create panel without a request. Otherwise a
	/// GuildCommand with the badge, frame and stored consume values is sent, and this panel stays
	/// open.
	/// </summary>
	public void Badge() {
		if(bCreate)
		{
			ui.ctrl.create_ctrl.SetBadge(badge, badge_frame);
			Hide();
		}else
		{
			center.GuildCommand req_pkt = new center.GuildCommand();
			req_pkt.guild = new center.Guild();
			req_pkt.guild.badge = badge;
			req_pkt.guild.badge_frame = badge_frame;
			req_pkt.consume_type = consume_type;
			req_pkt.consume_param1 = consume_param1;
			ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.COMMAND_BADGE, req_pkt);
		}
	}
	
	public void Close() {
		if(bCreate)
			ui.ctrl.create_ctrl.Visible();

		Hide();
	}
}
