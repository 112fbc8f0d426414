/*
 * Drives the loading overlay: a fade state machine updated each frame on unscaled time, a random
 * background chosen between a fixed image and a loaded portrait, a rotating quote with its tip
 * sprite, and a progress bar. FadeIn ramps panel alpha from 0 to 1 over 0.25 s, then holds in
 * FADETYPE_ONE or, if FadeOut arrived during the ramp, goes to FADETYPE_IN2OUT. That state waits
 * 0.1 s before FADETYPE_OUT ramps alpha back down and calls BaseAsset.lds.HideMe. Quotes come from
 * a text asset or from the quote templates and are shared by all instances.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("Ctrl/LoadScreen")]
public class LoadScreen_ctrl : Base_ctrl
{
    public GameObject objNormal;
    public GameObject objBlack;
    public GameObject objTransparent;

    /// <summary>
    /// Set by SwitchBlack and SwitchTransparent so the next Hide restores the normal layout.
    /// </summary>
    private bool switchToNormal = false;

    public UISprite sprTip;
    public UILabel lblQuote;
    public UISprite sprLoading;

    public GameObject objQuote;

    private enum FADETYPE
    {
        FADETYPE_NONE,
        FADETYPE_IN,
        FADETYPE_OUT,
        FADETYPE_IN2OUT,
        FADETYPE_ONE,
    };

    private string cur_tex_name = string.Empty;
    private Texture2D next_tex = null;
    private string next_tex_name = string.Empty;
    /// <summary>
    /// True when the last showing used texExtend, which tells the next Visible to request another
    /// portrait.
    /// </summary>
    private bool tex_used = true;

    public UITexture texOrigin;
    public UITexture texExtend;

    private LoadScreen_ctrl.FADETYPE fade_type = FADETYPE.FADETYPE_NONE;
    private float fade_time = 0f;
    private readonly float FADETIME = 0.25f;
    private LoadScreen_ctrl.FADETYPE next_fade_type = FADETYPE.FADETYPE_NONE;

    private bool fade_show = false;
    public static string strSystem = string.Empty;

    public static string[] portraits = new string[] { "icon/loading/loading_bg2", "icon/loading/loading_bg3", "icon/loading/loading_bg4", "icon/loading/loading_bg5" };

    public bool IsFading()
    {
        return fade_type != FADETYPE.FADETYPE_NONE;
    }

    public bool IsFadeIn()
    {
        return fade_type == FADETYPE.FADETYPE_IN;
    }

    public void FadeShow()
    {
        fade_show = true;
    }

    private static List<Database._quote> m_quotes = new List<Database._quote>();
    private static float m_quote_time = 0f;

    /// <summary>
    /// Each line is id=quote or id=quote=system; lines without '=' are skipped, and a non-numeric
    /// id makes uint.Parse throw. Example: 3=Hello=2 gives id 3, quote Hello and tip sprite
    /// loading_tips2. A quote containing '=' is cut there, and its remainder is taken as system.
    /// </summary>
    public static void init_first_quotes(TextAsset quote_text)
    {
        if (quote_text != null)
        {
            System.IO.MemoryStream _ms = new System.IO.MemoryStream(quote_text.bytes);
            System.IO.StreamReader _sr = new System.IO.StreamReader(_ms);
            string line_read;
            while ((line_read = _sr.ReadLine()) != null)
            {
                string[] data = line_read.Split('=');
                if (data.Length >= 2)
                {
                    Database._quote _q = new Database._quote();
                    _q.id = uint.Parse(data[0]);
                    _q.quote = data[1];
                    if (data.Length > 2)
                        _q.system = data[2];
                    m_quotes.Add(_q);
                }
            }
        }
    }

    protected override void Update()
    {
        base.Update();
        if (fade_type == FADETYPE.FADETYPE_IN)
        {
            fade_time += Time.unscaledDeltaTime;
            if (fade_time > FADETIME)
            {
                fade_time = 0f;

                // A FadeOut received during the fade-in is applied here, once the overlay is fully
                // opaque.
                if (next_fade_type == FADETYPE.FADETYPE_OUT)
                {
                    fade_type = FADETYPE.FADETYPE_IN2OUT;
                    next_fade_type = FADETYPE.FADETYPE_NONE;
                    BaseAsset.lds.VisibleNextUI();
                }
                else
                {
                    fade_type = FADETYPE.FADETYPE_ONE;
                }

                // A pending loading UI starts only once the screen is fully covered, and it is
                // cleared so it starts only once.
                if (BaseAsset.lds.loading_ui != null)
                {
                    BaseAsset.lds.loading_ui.StartLoading();
                    BaseAsset.lds.loading_ui = null;
                }

                if (fade_show)
                {
                    BaseAsset.lds.FadeShow();
                    fade_show = false;
                }

                panel.alpha = 1f;
            }
            else
            {
                panel.alpha = fade_time / FADETIME;
            }
        }
        else if (fade_type == FADETYPE.FADETYPE_IN2OUT)
        {
            fade_time += Time.unscaledDeltaTime;
            if (fade_time > 0.1f)
            {
                fade_type = FADETYPE.FADETYPE_OUT;
                fade_time = 0f;
            }
        }
        else if (fade_type == FADETYPE.FADETYPE_OUT)
        {
            fade_time += Time.unscaledDeltaTime;
            if (fade_time > FADETIME)
            {
                fade_time = FADETIME;
                fade_type = FADETYPE.FADETYPE_NONE;
                BaseAsset.lds.HideMe();
                panel.alpha = 1f;
            }
            else
            {
                panel.alpha = 1f - fade_time / FADETIME;
            }
        }
        else if (fade_type == FADETYPE.FADETYPE_ONE)
        {
            fade_time += Time.unscaledDeltaTime;
        }
        m_quote_time += Time.unscaledDeltaTime;
        // Every 5 s of unscaled time a new quote is picked; random_quote resets the timer.
        if (m_quote_time > 5f)
        {
            random_quote();
        }

        float progress = LoadScreen.getLoadingProgress();
        sprLoading.fillAmount = progress;
    }

    public void setNextTex(string name, Texture2D tex)
    {
        next_tex_name = name;
        next_tex = tex;
    }

    public override void Visible()
    {
        // Repeated Visible calls while the screen is shown keep the current background and quote.
        if(IsVisible()) return;

        // A pending texture replaces the one in texExtend; under the MobileLimit memory policy the
        // old one is also removed from the cache.
        if (next_tex != null)
        {
            if (texExtend.mainTexture != null)
            {
                texExtend.mainTexture = null;
                if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
                    BaseAsset.lds.DecacheObject(cur_tex_name);
            }

            cur_tex_name = next_tex_name;
            texExtend.mainTexture = next_tex;
            next_tex_name = string.Empty;
            next_tex = null;
        }

        // Requests another random portrait only after the previous one was shown, skipping the one
        // already in use.
        if (tex_used)
        {
            int idx = UnityEngine.Random.Range(0, portraits.Length);
            if (portraits[idx] != cur_tex_name)
            {
                BaseAsset.lds.LoadRoleTex(portraits[idx]);
            }
            tex_used = false;
        }

        random_quote();

        // Range(0, 5) yields 0 to 4, so even with a portrait ready the fixed image is shown one
        // time in five.
        int rnd = UnityEngine.Random.Range(0, 5);
        if ((texExtend.mainTexture == null) || (rnd == 0))
        {
            texOrigin.gameObject.SetActive(true);
            texExtend.gameObject.SetActive(false);
        }
        else
        {
            texOrigin.gameObject.SetActive(false);
            texExtend.gameObject.SetActive(true);

            tex_used = true;
        }

        base.Visible();
        VisibleQuote();
    }

    public void VisibleQuote()
    {
        objQuote.SetActive(true);
    }

    public override void Hide()
    {
        if (switchToNormal)
        {
            SwitchNormal();
            switchToNormal = false;
        }
        objQuote.SetActive(false);

        base.Hide();
    }

    public void FadeIn()
    {
        panel.alpha = 0f;
        fade_type = FADETYPE.FADETYPE_IN;
        fade_time = 0f;

        next_fade_type = FADETYPE.FADETYPE_NONE;
    }

    public void FadeOut()
    {
        // FadeOut during the ramp is deferred; during the hold it starts the 0.1 s pause at once.
        if (fade_type == FADETYPE.FADETYPE_IN)
        {
            next_fade_type = FADETYPE.FADETYPE_OUT;
        }
        else if (fade_type == FADETYPE.FADETYPE_ONE)
        {
            fade_type = FADETYPE.FADETYPE_IN2OUT;
            BaseAsset.lds.VisibleNextUI();
        }
        else if (fade_type != FADETYPE.FADETYPE_OUT)
        {
            fade_type = FADETYPE.FADETYPE_OUT;
            // Starting the time at (1 - alpha) * 0.25 keeps alpha continuous: at alpha 0.6,
            // fade_time is 0.1, so the first frame shows 1 - 0.1/0.25 = 0.6.
            fade_time = (1f - panel.alpha) * FADETIME;
        }
    }

    public void SwitchNormal()
    {
        objNormal.SetActive(true);
        objBlack.SetActive(false);
        objTransparent.SetActive(false);
    }

    public void SwitchBlack()
    {
        switchToNormal = true;
        objNormal.SetActive(false);
        objBlack.SetActive(true);
        objTransparent.SetActive(false);
    }

    public void SwitchTransparent()
    {
        switchToNormal = true;
        objNormal.SetActive(false);
        objBlack.SetActive(false);
        objTransparent.SetActive(true);
    }

    public static void init_quote()
    {
        m_quotes.Clear();
        Dictionary<uint, object> quotes = Global.getTemplates("quote");
        if (quotes != null)
        {
            foreach (object obj in quotes.Values)
            {
                Database._quote q = obj as Database._quote;
                m_quotes.Add(q);
            }
        }
    }

    protected void random_quote()
    {
        // With no quotes, nothing changes and the timer is not reset.
        if (m_quotes.Count == 0)
            return;
        m_quote_time = 0f;
        int idx = UnityEngine.Random.Range(0, m_quotes.Count);
        lblQuote.text = m_quotes[idx].quote;
        // The tip sprite name is loading_tips followed by the quote's system field.
        sprTip.spriteName = "loading_tips" + m_quotes[idx].system;
    }
}
