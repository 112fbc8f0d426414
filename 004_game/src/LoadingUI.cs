/*
 * Bootstraps the loading overlays: MyLoading queues the shader list, font and loadscreen bundles
 * with a callback, and Show, on first use, installs the font and places the full, sub and minor
 * loading panels under the UI root, handing their controllers to the shared LoadScreen before
 * running the callback.
 */
using UnityEngine;

public class LoadingUI : BaseUI
{
    VoidDelegateFunc m_LoadFunc;

    public LoadingUI()
    {
        
    }

    public void MyLoading(VoidDelegateFunc func)
	{
        m_LoadFunc = func;
        AddAsset("shader_list");
        AddAsset("font/myfont");
		AddAsset("ui/loadscreen");
        StartLoading();
    }

    GameObject my_font_obj;
    protected override void Show()
    {
        Logger.Log("Loading UI show");   

        // Doubles as the first-run flag; Destroy clears it so the next Show builds everything
        // again.
        if (my_font_obj == null)
        {
			AssetBundle bundle = was.GetAsset("font/myfont");
			my_font_obj = LoadAsset(bundle, "myfont") as GameObject;

			if(my_font_obj != null)
			{
				UIFont font = my_font_obj.GetComponent<UIFont>();
				Global.MakeFont(font);
			}
		
			basebundle = was.GetAsset("ui/loadscreen");
			GameObject old = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "LoadScreen") as GameObject);
			lds.loadscreen_ctrl = old.GetComponent<LoadScreen_ctrl>();

            old = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "LoadSub") as GameObject);
            lds.loadsub_ctrl = old.GetComponent<LoadSub_ctrl>();

            old = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "LoadMinor") as GameObject);
            lds.loadminor_ctrl = old.GetComponent<LoadMinor_ctrl>();
        }

        if (m_LoadFunc != null)
        {
            m_LoadFunc();
        }
        Logger.Log("Loading UI Show End");
    }


	public override void Destroy()
    {
        my_font_obj = null;
        base.Destroy();
    }
}
