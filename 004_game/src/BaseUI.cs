using UnityEngine;

/// <summary>
/// The base of every screen. A screen loads its bundles through BaseAsset, builds its controller
/// (basectrl) in Show, and is switched by LoadScreen: Visible2 makes it the current screen, Return
/// goes back to the previous one. The dialogs and covers every screen shares are static here.
/// </summary>
public class BaseUI : BaseAsset
{
	public delegate void ConsumeEndFunc(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg);

	public static float screen_scale = 1f;

	public static TeachingAdvance_Ctrl teachingCtrl = null;

	public static ConsumeTip_ctrl consumeTip = null;

	public static Cover_ctrl tcpCoverCtrl = null;

	static MessageBox_ctrl msgbox = null;

	static Cover_ctrl coverCtrl = null;

	static Reconnect_ctrl reconnectCtrl = null;

	// The pending consume: what ConsumeSure checks and passes on once the player confirms.
	static ConsumeEndFunc consume_func = null;

	static byte consume_type;

	static int consume_param0;

	static int consume_count;

	static bool consume_charge_gold;

	public Base_ctrl basectrl = null;

	public AssetBundle basebundle = null;

	public string ui_name = string.Empty;

	/// <summary>
	/// A sub-screen that keeps itself up while the next screen is shown (LoadScreen.VisibleNextUI).
	/// </summary>
	public bool use_loading = false;

	/// <summary>
	/// Per-card assets (portraits, images, voices) that are released together when another card
	/// is shown.
	/// </summary>
	protected LeanList<string> remove_assets = new LeanList<string>();

	/// <summary>
	/// Runs once, the next time this screen becomes visible; a tutorial step waits on it.
	/// </summary>
	protected VoidDelegateFunc delegateVisibleTeaching = null;

	/// <summary>
	/// Runs once in place of going back, the next time the screen returns.
	/// </summary>
	public VoidDelegateFunc delegateReturn = null;

	protected float m_refresh_time_max = 0.2f;

	protected float m_refresh_time = 0f;

	protected override void Awake()
	{
		base.Awake();
		UIManager.AddUI(this);
	}

	/// <summary>
	/// A screen is enabled while it is shown (Visible enables it, Hide disables it), so it starts
	/// disabled; a screen that must run while hidden enables itself again after this.
	/// </summary>
	protected override void Start()
	{
		base.Start();
		base.enabled = false;
	}

	public virtual void Reloading()
	{
	}

	public virtual void Visible()
	{
		m_bShow = true;
		base.enabled = true;
		if (basectrl != null)
		{
			basectrl.Visible();
		}
		if (delegateVisibleTeaching != null)
		{
			VoidDelegateFunc func = delegateVisibleTeaching;
			delegateVisibleTeaching = null;
			func();
		}
	}

	/// <summary>
	/// Makes this the current screen; the one shown before goes on the back history.
	/// </summary>
	public void Visible2()
	{
		Visible2(true);
	}

	public void Visible2(bool ishide)
	{
		BaseAsset.lds.VisibleUI(this, ishide);
	}

	public virtual void Hide()
	{
		m_bShow = false;
		base.enabled = false;
		if (basectrl != null)
		{
			basectrl.Hide();
		}
	}

	public bool IsVisible()
	{
		return m_bShow;
	}

	public virtual void Return()
	{
		if (delegateReturn != null)
		{
			VoidDelegateFunc func = delegateReturn;
			delegateReturn = null;
			func();
			return;
		}
		BaseAsset.lds.VisiblePrevUI();
	}

	public virtual void EscapeReturn()
	{
		Return();
	}

	/// <summary>
	/// With bBlack the loading screen shows plain black instead of art and quote.
	/// </summary>
	public void VisibleLoadScreen(bool bBlack = false)
	{
		if (bBlack)
		{
			BaseAsset.lds.loadscreen_ctrl.SwitchBlack();
		}
		BaseAsset.lds.Visible(ui_name);
	}

	public void VisibleLoadScreenAndLoading()
	{
		BaseAsset.lds.Visible(ui_name);
		CollectingStart(false);
		StartLoading();
	}

	public void SetTeachingVisibleFunc(VoidDelegateFunc func)
	{
		delegateVisibleTeaching = func;
	}

	public void AddAssetWithRemove(string name, bool bForce = true)
	{
		AddAsset(name, bForce);
		if (!remove_assets.Contains(name))
		{
			remove_assets.Add(name);
		}
	}

	public void AddAssetSubWithRemove(string name)
	{
		AddAssetSub(name);
		if (!remove_assets.Contains(name))
		{
			remove_assets.Add(name);
		}
	}

	/// <summary>
	/// Unloads the textures this screen holds for remove_assets; DestroyAssets then releases their
	/// references.
	/// </summary>
	protected void DestroyAllTextures()
	{
		for (int i = 0; i < remove_assets.Count; i++)
		{
			UnityEngine.Object obj;
			if (my_cached_objects.TryGetValue(remove_assets[i], out obj) && obj is Texture)
			{
				Resources.UnloadAsset(obj);
			}
		}
	}

	/// <summary>
	/// True at most once per m_refresh_time_max seconds of unscaled time; the first call is true.
	/// </summary>
	public bool CheckRefresh()
	{
		m_refresh_time -= Time.unscaledDeltaTime;
		if (m_refresh_time > 0f)
		{
			return false;
		}
		m_refresh_time = m_refresh_time_max;
		return true;
	}

	public void SetRefreshTime(float t)
	{
		m_refresh_time_max = t;
	}

	/// <summary>
	/// Invokes after time seconds of game time; at a time scale below 0.1 at once.
	/// </summary>
	public void InvokeRealTime(string methodName, float time)
	{
		Invoke(methodName, Time.timeScale < 0.1f ? 0 : time * Time.timeScale);
	}

	/// <summary>
	/// Takes the input cover off again once the reply the screen waited for has come.
	/// </summary>
	public void Enable()
	{
		DisableCover();
	}

	static GameObject AddCommon(string resource)
	{
		return NGUITools.AddChild(GameObject.Find("UI Root"), Resources.Load(resource, typeof(GameObject)) as GameObject);
	}

	/// <summary>
	/// The shared dialog, made under UI Root the first time it is asked for.
	/// </summary>
	public static MessageBox_ctrl GetMessageBox()
	{
		if (msgbox == null)
		{
			msgbox = AddCommon("messagebox").GetComponent<MessageBox_ctrl>();
			msgbox.gameObject.SetActive(false);
		}
		return msgbox;
	}

	/// <summary>
	/// The input cover; the TCP client's own cover (tcpCoverCtrl) is made with it.
	/// </summary>
	public static Cover_ctrl GetCoverCtrl()
	{
		if (coverCtrl == null)
		{
			coverCtrl = AddCommon("cover").GetComponent<Cover_ctrl>();
			tcpCoverCtrl = AddCommon("tcpcover").GetComponent<Cover_ctrl>();
		}
		return coverCtrl;
	}

	public static Reconnect_ctrl GetReconnectCtrl()
	{
		if (reconnectCtrl == null)
		{
			reconnectCtrl = AddCommon("reconnect").GetComponent<Reconnect_ctrl>();
			reconnectCtrl.gameObject.SetActive(false);
		}
		return reconnectCtrl;
	}

	public static TeachingAdvance_Ctrl GetTeachingCtrl()
	{
		return teachingCtrl;
	}

	/// <summary>
	/// Without a time the cover stays up for the reconnect deadline of 30 s, or until
	/// DisableCover.
	/// </summary>
	public static void EnableCover(float t = 30f)
	{
		GetCoverCtrl().EnableCover(t);
	}

	public static void DisableCover()
	{
		GetCoverCtrl().DisableCover();
	}

	public static void HandlePacketError(long result, MessageBox_ctrl.delBtnSure func)
	{
		Logger.Log("packet error " + result);
		GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "Error " + result, func);
	}

	public static void HandlePacketError(long result, bool bOption = false)
	{
		HandlePacketError(result, (MessageBox_ctrl.delBtnSure)null);
	}

	public static void delegateGotoCharge(bool bOK, object arg)
	{
		if (bOK)
		{
			UIManager.getUI<ChargeUI>().MyLoading();
		}
	}

	/// <summary>
	/// Asks before spending count of treasure type (param0 picks the item); func gets the answer.
	/// Gold goes through the gold dialog, and a yes the player cannot afford opens the charge
	/// question instead; any other type goes through the message box and the server judges it.
	/// </summary>
	public static void ConsumeTip(byte type, int param0, int count, ConsumeEndFunc func, string text, object arg, string extra = "", bool bTitle = false)
	{
		consume_func = func;
		consume_type = type;
		consume_param0 = param0;
		consume_count = count;
		consume_charge_gold = false;
		if (type == 1)
		{
			consumeTip.set(text + extra, 0, count, ConsumeSure, arg);
		}
		else
		{
			GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, text + extra, ConsumeSure, arg);
		}
	}

	public static void ConsumeTip(byte type, int param0, int count, ConsumeEndFunc func, uint textid = 0, object arg = null, string extra = "", bool bTitle = false, params object[] more)
	{
		ConsumeTip(type, param0, count, func, Global.formatText(textid, new object[] { count }), arg, extra, bTitle);
	}

	/// <summary>
	/// The type by its treasure_type name, e.g. "money" or "revival_fruit".
	/// </summary>
	public static void ConsumeTip(string type, int param0, int count, ConsumeEndFunc func, uint textid = 0, object arg = null, string extra = "")
	{
		ConsumeTip((byte)Global.getTreasureType(type).id, param0, count, func, textid, arg, extra);
	}

	/// <summary>
	/// Buys with gold at the buy_template price for buy_type after count earlier buys.
	/// </summary>
	public static void ConsumeTipGold(string buy_type, int count, ConsumeEndFunc func, uint textid, object arg = null, string extra = "", bool bTitle = false, params object[] more)
	{
		Database._buy_template bt = Global.getBuyTemplate(buy_type, count);
		ConsumeTip((byte)1, 0, (bt == null) ? 0 : bt.gold, func, textid, arg, extra, bTitle);
	}

	/// <summary>
	/// As ConsumeTipGold, but only charged gold can pay.
	/// </summary>
	public static void ConsumeTipChargeGold(string buy_type, int count, ConsumeEndFunc func, uint textid, object arg = null, string extra = "", bool bTitle = false)
	{
		Database._buy_template bt = Global.getBuyTemplate(buy_type, count);
		int gold = (bt == null) ? 0 : bt.gold;
		consume_func = func;
		consume_type = 1;
		consume_param0 = 0;
		consume_count = gold;
		consume_charge_gold = true;
		consumeTip.set(Global.formatText(textid, new object[] { gold }) + extra, gold, 0, ConsumeSure, arg);
	}

	static void ConsumeSure(bool bOK, object arg)
	{
		if (bOK && consume_type == 1 && (consume_charge_gold ? Global.character_.ChargeGold : Global.character_.GOLD) < consume_count)
		{
			GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(107), delegateGotoCharge);
			return;
		}
		consume_func(bOK, consume_type, consume_param0, consume_count, arg);
	}
}
