/*
 * Hosts the in-game debug menu and helpers for attaching debug components. OpenDebug loads the
 * menu the first time and afterwards toggles it. DebugVisible flips a static flag that shows or
 * hides the debug widget and FPS label.
 */
using UnityEngine;
using game.net.data;

public class DebugUI : BaseUI 
{
	public	UIPanel		panelDebug;
	public	UIButton	btnDebug;
	public	UIWidget	widgetDebug;
	public	UILabel		lblFps;
	public	Debug_ctrl	ctrl;
	static	public	bool	is_debug_visible = true;

	public DebugUI() : base()
	{
	}

	protected	override	void	Start()
	{
		base.Start();
		enabled = true;
	}

	public	void	MyLoading()
	{
		AddAsset("ui/debug");
		VisibleLoadScreenAndLoading();
	}

	protected	override	void	Show()
	{
		if (System.Object.ReferenceEquals(ctrl, null))
		{
			basebundle = BaseAsset.was.GetAsset("ui/debug");
			GameObject	obj = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "Debug") as GameObject);
			basectrl = ctrl = obj.GetComponent<Debug_ctrl>();
			ctrl.toggleAutoLogin.value = UIManager.getUI<LoginUI>().auto_login;
		}
		// Runs on every Show, so the controller is re-initialised each time; the auto-login toggle
		// is set only when the panel is first built.
		ctrl.Init();
		basectrl.Visible();
		BaseAsset.lds.Hide();
	}

	/// <summary>
	/// Re-enables an existing T on this object, or adds one, so repeated calls reuse a single
	/// instance.
	/// </summary>
	public	T OpenDebugComponent<T>() where T : MonoBehaviour
	{
		T result =  gameObject.GetComponent<T>();
		if(result!=null)
		{
			result.enabled = true;
		}
		else
		{
			result =  gameObject.AddComponent<T>();
		}
		
		return result;
	}
	
	/// <summary>
	/// Same as above on the "Root/RootUI" object.
	/// </summary>
	static public T		GetOrAddComponent<T>() where T : BaseUI
	{
		T result = GameObject.Find("Root/RootUI").GetComponent<T>();
		if(result!=null)
		{
			result.enabled = true;
		}
		else
		{
			result =  GameObject.Find("Root/RootUI").AddComponent<T>();
		}
		return result;
	}

	public	void	OpenDebug()
	{
		if (System.Object.ReferenceEquals(basectrl, null))
		{
			MyLoading();
		}
		else
		{
			if (basectrl.IsVisible())
				basectrl.Hide();
			else
				basectrl.Visible();
		}
	}

	public	void	DebugVisible()
	{
		is_debug_visible = !is_debug_visible;
		if (is_debug_visible)
		{
			widgetDebug.alpha = 128;
			lblFps.gameObject.SetActive(true);
		}
		else
		{
			widgetDebug.alpha = 0;
			lblFps.gameObject.SetActive(false);
		}
	}
}
