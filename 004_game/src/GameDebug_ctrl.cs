/*
 * Toggles debug overlays and client-wide flags. Start stores this component in the static
 * instance, so EnableDebugButton does nothing until some instance has started, and the last one to
 * start replaces any earlier one.
 */
using UnityEngine;

public class GameDebug_ctrl : Base_ctrl
{
	public static GameDebug_ctrl	instance	= null;

	public GameObject	objDebugButton;
	public GameObject	objDebug;

	public static void EnableDebugButton()
	{
		if( instance != null )
		{
			instance.objDebugButton.SetActive( true );
		}
	}

	protected override void Start()
	{
		instance	= this;
	}

	public void ToggleDebug()
	{
		// activeSelf reads the object's own flag, regardless of whether its parents are active.
		if( objDebug.activeSelf == true )
		{
			objDebug.SetActive( false );
		}
		else
		{
			objDebug.SetActive( true );
		}
	}

	public void ToggleLog()
	{
		Logger.SwitchVisible();
	}

	public void ToggleMobileLimit()
	{
		// The memory policy can only be switched in the Windows editor.
		if( Application.platform != RuntimePlatform.WindowsEditor )
		{
			return;
		}

		if( Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit )
		{
			Global.memory_policy = Global.enumMemoryPolicyType.Normal;

			Logger.Log( "memory policy is normal" );
		}
		else
		{
			Global.memory_policy = Global.enumMemoryPolicyType.MobileLimit;

			Logger.Log( "memory policy is mobile limit" );
		}
	}

	public void ToggleUseOut()
	{
		if( Global._USE_OUT == true )
		{
			Global._USE_OUT		= false;

			// On iPhone or Android, _TEST is set to the opposite of _USE_OUT and
			// LoginUI.WantLoginXD runs; on other platforms only the flag and the log change.
			if( Application.platform == RuntimePlatform.IPhonePlayer ||
				Application.platform == RuntimePlatform.Android )
			{
				Global._TEST		= true;

            	UIManager.getUI<LoginUI>().WantLoginXD();
			}

			Logger.Log( "Toggle USE_OUT false" );
		}
		else
		{
			Global._USE_OUT		= true;

			if( Application.platform == RuntimePlatform.IPhonePlayer ||
				Application.platform == RuntimePlatform.Android )
			{
				Global._TEST		= false;

            	UIManager.getUI<LoginUI>().WantLoginXD();
			}

			Logger.Log( "Toggle USE_OUT true" );
		}
	}

	public void ToggleFPS() {
		FPS_Script.StartFPS ();
		PluginsCtl.pressRecord (string.Empty);
	}

	public void ToggleMd5Test()
	{
	}

	public void ToggleTestServer()
	{
		// Channel 2 switches to 1 and any other value switches to 2; either way the name is
		// updated and WantLoginXD is called.
		if( LoginUI.out_channel_id == 2 )
		{
			LoginUI.out_channel_id		= 1;
			LoginUI.out_channel_name	= "test";

			UIManager.getUI<LoginUI>().WantLoginXD();
		}
		else
		{
			LoginUI.out_channel_id		= 2;
			LoginUI.out_channel_name	= "xdtest";

			UIManager.getUI<LoginUI>().WantLoginXD();
		}
	}
}
