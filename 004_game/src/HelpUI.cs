/*
 * Shows a help popup. MyLoading stores a title and body text and starts loading the help bundle,
 * then Show fills the control with the stored strings.
 */
using System;
using UnityEngine;

public class HelpUI : BaseUI
{
	// Data ----------------------------------------------------------
	HelpMessage_Ctrl ctrl;
	String title;
	String content;

	// Method -------------------------------------------------------	
	public HelpUI()
	{
	}

	public void MyLoading(String _title, String _content)
	{		
		title = _title;
		content = _content;
		
		Reloading();
	}
	
	public override void Reloading()
	{
		// OneImageAsset
		AddAsset( "ui/helpmessage" );
		
		// Loading
		CollectingStart( false );
		StartLoading();
	}
	
	protected override void Show()
	{
		// The control is created on the first Show only; later calls reuse it with new text.
		if (ctrl == null) {
			GameObject obj = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset( "ui/helpmessage" ) as GameObject);
			basectrl = ctrl = obj.GetComponent<HelpMessage_Ctrl>();
		}
		BaseAsset.lds.VisibleSubUI( this );
		
		ctrl.Init (title, content);
	}
	
	/// <summary>
	/// Return only hides the popup.
	/// </summary>
	public override void Return()
	{	
		Hide();
	}
}
