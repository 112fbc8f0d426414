/*
 * Base for the UI controllers. It shows and hides its GameObject, replays child tweens on show
 * when m_bTweenerPlay is set, and maintains a shared modal flag. SetRect places the background
 * from a screen rect.
 */
using UnityEngine;

public class Base_ctrl : BaseItem {
	/// <summary>
	/// Static, so all controllers share it. Visible of any modal controller sets it, and Hide of
	/// any modal controller clears it.
	/// </summary>
	public static bool bModal = false;
	[HideInInspector] public bool modal_dialog;
	
	[HideInInspector] public BaseUI baseui;
	//新的UI都会指定一个Depth Min  蓝色字段专用
	public UIPanel panel;
	public UISprite bg;//新的UI都会指定一个Depth Max  蓝色字段专用
	
	[HideInInspector] protected bool m_bTweenerPlay;
	
	virtual protected void Update () {
	}
	
	virtual public void Visible() {
		if (modal_dialog) {
			bModal = true;
		}
		
		if (IsVisible()) {
			return;
		}
		gameObject.SetActive(true);
		
		if (m_bTweenerPlay) {
			UITweener[] tweeners = GetComponentsInChildren<UITweener>();
			for (int i = 0; i < tweeners.Length; i++) {
				tweeners[i].ResetToBeginning();
				tweeners[i].PlayForward();
			}
		}
	}
	
	virtual public void Hide() {
		if (modal_dialog) {
			bModal = false;
		}
		
		if (!gameObject.activeSelf) {
			return;
		}
		gameObject.SetActive(false);
	}
	
	public bool IsVisible() {
		return gameObject.activeSelf;
	}
	
	/**
	 * 设置Rect是供外部使用的, UnityEngineEx下则不用
	 */
	public void SetRect(Rect rc) {
		if (bg != null) {
			// Converts a top-left screen rect into coordinates centred on the screen with y
			// pointing up. On an 800x600 screen, a 100x50 rect at (0,0) gives (-400, 250).
			bg.SetRect(-Screen.width / 2 + rc.x, Screen.height / 2 - rc.height - rc.y, rc.width, rc.height);
		}
	}
}
