/*
 * Handles the app review prompt: Close logs a tracking event and hides it, and Evaluate logs,
 * opens the store review and sends packet 0x45.
 */
using UnityEngine;

public class AppReview_ctrl : Base_ctrl
{
	public void Close()
	{
		PluginsCtl.sendgatrack("appreview", "close", string.Empty, 0);
		Hide();
	}
	public void Evaluate()
	{
		PluginsCtl.sendgatrack("appreview", "evaluate", string.Empty, 0);
		PluginsCtl.appstoreReview(string.Empty);
		game.net.data.CtoS.CSAppReview_0x45 pkt = new game.net.data.CtoS.CSAppReview_0x45();
		Global.m_client.Send<game.net.data.CtoS.CSAppReview_0x45>((ushort)0x45, pkt);
	}
}
