/*
 * Hands a non-null string to a Java method on the current Android activity; null returns without
 * any Java call.
 */
using UnityEngine;

public class PlatformMessage : MonoBehaviour {

	public static  void CopyTestToClipBoard(string text)
	{
		if(text==null)
			return;
		AndroidJavaClass  jo=new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject  uniytActivity=jo.GetStatic<AndroidJavaObject>("currentActivity");
		uniytActivity.Call("CopyTestAndroidClipBoard",text);
	}
}
