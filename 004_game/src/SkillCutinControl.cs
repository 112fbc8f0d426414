using UnityEngine;
using Database;

/// <summary>
/// Plays a skill cut-in: the activate callback runs, then every tweener under the object, inactive
/// ones included as cached in Awake, restarts from the beginning. Destroy only clears the portrait
/// textures and runs the deactivate callback; it does not destroy the object.
/// </summary>
public class SkillCutinControl : MonoBehaviour 
{
	public UITexture[] portrait_effect_texture = null;
	public UILabel skill_name = null;


    UITweener[] all_tweeners;

	public delegate void Callback();
	Callback cutin_on_callback_ = null;
	Callback cutin_off_callback_ = null;

	public UIWidget[] colored_widgets;

	void Awake()
	{
		// Cached once, so tweeners added later are not replayed by Play.
		all_tweeners = GetComponentsInChildren<UITweener>(true);
	}

	// Use this for initialization
	void Start () 
	{
	}

	public void Play() 
	{
        if(cutin_on_callback_ != null)
        {
            cutin_on_callback_();
        }

		for(int i=0; i<all_tweeners.Length; ++i)
		{   
			all_tweeners[i].ResetToBeginning();
			all_tweeners[i].PlayForward();
		}
	}

	public void SetActivateCallBack(Callback cb) { cutin_on_callback_ = cb; }
	public void SetDeactivateCallBack(Callback cb) { cutin_off_callback_ = cb; }

	public void SetPortraitTexture(Texture tex)
	{
		for(int i=0; i<portrait_effect_texture.Length; ++i)
		{
            if (portrait_effect_texture[i] != null)
			    portrait_effect_texture[i].mainTexture = tex;
		}
	}

	public void SetColor(_color_table[] color)
	{
		if(color != null)
		{
			// Pairs widgets and colours by index up to the shorter array; null entries are
			// skipped.
			for(int i=0; i<colored_widgets.Length && i<color.Length; ++i)
			{
				if(color[i] != null && colored_widgets[i] != null)
				{
					// Byte channels become 0 to 1 floats, e.g. 255 gives 1.0 and 51 gives 0.2.
					colored_widgets[i].color = new Color(
					                                     (float)color[i].r / 255.0f,
					                                     (float)color[i].g / 255.0f,
					                                     (float)color[i].b / 255.0f,
					                                     (float)color[i].a / 255.0f);
				}
			}
		}
	}
	
	public void SetSkillName(string name) { skill_name.text = name; }

	public void Destroy()
	{
		SetPortraitTexture(null);

		if(cutin_off_callback_ != null)
			cutin_off_callback_();
	}
}
