using UnityEngine;

/// <summary>
/// Name entry of a new character: the name label, a random name from the server and the create
/// button, which hands the name to CreateUI through createFunc.
/// </summary>
public class Create_ctrl : Base_ctrl
{
	public UILabel lblName;
	public UIEventListener.VoidDelegate createFunc;

	public void Create()
	{
		if (createFunc != null)
		{
			createFunc(gameObject);
		}
	}

	public void RandomName()
	{
		game.net.data.CtoS.CSCreateRandomNickname_0xF012 pkt = new game.net.data.CtoS.CSCreateRandomNickname_0xF012();
		pkt.sex = 0;
		Global.m_client.Send<game.net.data.CtoS.CSCreateRandomNickname_0xF012>(0xF012, pkt, sc_create_random_nickname_0xF012);
	}

	private void sc_create_random_nickname_0xF012(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		game.net.data.GtoC.GCCreateRandomNickname_0xF012 pkt = pktObj as game.net.data.GtoC.GCCreateRandomNickname_0xF012;
		if (pkt.nick_male.Count > 0)
		{
			lblName.text = pkt.nick_male[Random.Range(0, pkt.nick_male.Count)];
		}
	}
}
