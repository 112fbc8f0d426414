/*
 * Manages the game's loading overlays and the navigation history of full-screen and sub UIs.
 * Screen changes go through VisibleUI, which parks the target in next_ui and shows it at once or,
 * while the loading screen is fading, keeps it until a later VisibleNextUI call. Earlier screens
 * are stacked in prev_uis for back navigation, and loaded_uis keeps the most recently shown UI
 * last. Two overlays (full screen and sub panel) are switched by loadType, and a third minor one
 * is independent. MemoryClean and the MobileLimit policy both end in DestroyLoadedUIs, which keeps
 * whatever is current, fading in or still loading.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;


public class LoadScreen : BaseAsset
{
    public LoadScreen_ctrl loadscreen_ctrl;
    public LoadSub_ctrl loadsub_ctrl;
    public LoadMinor_ctrl loadminor_ctrl;

    /// <summary>
    /// Copied from frame_count each time the full loading screen is shown.
    /// </summary>
    public static uint prev_frame_count = 0;
    float prev_visible_time = 0.0f;

    /// <summary>
    /// Selects which overlay Hide, HideMe and IsVisible act on; Visible sets SCREEN and Visible_sub
    /// sets SUB.
    /// </summary>
    enum LOADTYPE
    {
        SCREEN = 1,
        SUB = 2,
    }
    LOADTYPE loadType = LOADTYPE.SCREEN;

    public BaseUI cur_ui = null;
    public BaseUI cur_sub_ui = null;
    public List<BaseUI> loaded_uis = new List<BaseUI>();
    public List<BaseUI> loaded_subuis = new List<BaseUI>();

    /// <summary>
    /// Back-navigation stack: the last element is the screen VisiblePrevUI, ReloadingPrevUI and
    /// EscapeReturn return to.
    /// </summary>
    public List<BaseUI> prev_uis = new List<BaseUI>();
    public List<BaseUI> special_uis = new List<BaseUI>();

    public static uint frame_count = 0;

    public BaseUI next_ui = null;
    /// <summary>
    /// Set by VisiblePrevUI so the screen being left is not pushed back onto prev_uis when the
    /// popped screen is shown.
    /// </summary>
    private bool no_prev_ui = false;

    /// <summary>
    /// Callback run once by FadeShow and then cleared.
    /// </summary>
    VoidDelegateFunc fade_show = null;

    /// <summary>
    /// Screen popped by VisiblePrevUI, shown by FadeShow once the fade completes; DestroyLoadedUIs
    /// spares it meanwhile.
    /// </summary>
    BaseUI fade_ui = null;

    public BaseUI loading_ui = null;

    /// <summary>
    /// Drops all history and pending state, then destroys the three overlay objects; the
    /// full-screen overlay's extended texture is unloaded first so it does not outlive its object.
    /// </summary>
    public void Reset()
    {
        loaded_uis.Clear();
        loaded_subuis.Clear();
        prev_uis.Clear();
        special_uis.Clear();
        cur_ui = null;
        cur_sub_ui = null;
        next_ui = null;
        no_prev_ui = false;
        fade_show = null;
        fade_ui = null;

        Destroy();
        if (null != loadscreen_ctrl)
        {
            if (null != loadscreen_ctrl.texExtend.mainTexture)
            {
                Resources.UnloadAsset(loadscreen_ctrl.texExtend.mainTexture);
            }
            GameObject.DestroyImmediate(loadscreen_ctrl.gameObject);
        }

        if (null != loadsub_ctrl)
        {
            GameObject.DestroyImmediate(loadsub_ctrl.gameObject);
        }

        if (null != loadminor_ctrl)
        {
            GameObject.DestroyImmediate(loadminor_ctrl.gameObject);
        }

        loadscreen_ctrl = null;
        loadsub_ctrl = null;
        loadminor_ctrl = null;
    }

    /// <summary>
    /// Switches cur_ui like VisibleNextUI but without calling Visible on the new UI and without the
    /// no_prev_ui, sub UI or memory checks.
    /// </summary>
    public void VisibleTeachingUI(BaseUI ui)
    {
        Hide();

        if (cur_ui != ui)
        {
            if (cur_ui != null)
            {
                cur_ui.Hide();
                prev_uis.Add(cur_ui);
            }
            cur_ui = ui;
            // Removing then re-adding moves the UI to the end, so loaded_uis stays ordered by last
            // use without duplicates.
            if (loaded_uis.Contains(ui))
            {
                loaded_uis.Remove(ui);
            }
            loaded_uis.Add(ui);
        }
    }

    public void VisibleUI(BaseUI ui)
    {
        VisibleUI(ui, true);
    }

    public void SetFadeUI(VoidDelegateFunc func)
    {
        fade_show = func;
        loadscreen_ctrl.FadeShow();
    }

    /// <summary>
    /// Runs any pending fade callback, then shows the screen queued by VisiblePrevUI; both are
    /// cleared so each fires once.
    /// </summary>
    public void FadeShow()
    {
        if (fade_show != null)
        {
            fade_show();
            fade_show = null;
        }

        if (fade_ui != null)
        {
            VisibleUI(fade_ui);
            fade_ui = null;
        }
    }

    /// <summary>
    /// Commits next_ui as the current screen; does nothing when no screen is pending.
    /// </summary>
    public void VisibleNextUI()
    {
        if (next_ui == null)
        {
            return;
        }
        Logger.Log("visible next ui " + next_ui.ToString());

        // Sub UIs with use_loading set survive a screen change; the rest are hidden and dropped as
        // current.
        if (cur_sub_ui != null && !cur_sub_ui.use_loading)
        {
            cur_sub_ui.Hide();
            cur_sub_ui = null;
        }

        if (cur_ui != next_ui)
        {
            if (cur_ui != null)
            {
                cur_ui.Hide();
                // When returning via VisiblePrevUI the flag is consumed here instead of pushing,
                // so back navigation does not grow the stack.
                if (!no_prev_ui)
                {
                    prev_uis.Add(cur_ui);
                }
                else
                {
                    no_prev_ui = false;
                }
            }
            cur_ui = next_ui;
            if (loaded_uis.Contains(next_ui))
            {
                loaded_uis.Remove(next_ui);
            }
            loaded_uis.Add(next_ui);
        }

        next_ui.Visible();

        // If the new screen was also in history, the first matching entry is removed and the UI is
        // sent "UnloadUI", so a screen is not both current and stacked.
        for (int i = 0; i < prev_uis.Count; ++i)
        {
            if (prev_uis[i] == next_ui)
            {
                next_ui.SendMessage("UnloadUI");
                prev_uis.RemoveAt(i);
                break;
            }
        }

        // On the lowest memory tier, ten or more loaded UIs in total (e.g. 7 screens plus 3 sub
        // UIs) trigger a purge that keeps only current, fading-in and still-loading ones.
        if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit && (loaded_uis.Count + loaded_subuis.Count >= 10))
        {
            DestroyLoadedUIs(true);
        }

        next_ui = null;
    }

    /// <summary>
    /// A screen still waiting in next_ui is committed first so it is not lost when replaced. With
    /// ishide the loading overlay is hidden; if it is not fading the new screen is shown now,
    /// otherwise it stays in next_ui.
    /// </summary>
    public void VisibleUI(BaseUI ui, bool ishide)
    {
        if (next_ui != null)
        {
            VisibleNextUI();
        }

        next_ui = ui;
        if (ishide)
        {
            Hide();
        }
        if (!loadscreen_ctrl.IsFading())
        {
            VisibleNextUI();
        }
    }

    /// <summary>
    /// Removes only the first occurrence from history, optionally destroying it; UIs not in history
    /// are ignored.
    /// </summary>
    public void RemoveUI(BaseUI ui, bool bDestroy)
    {
        for (int i = 0; i < prev_uis.Count; ++i)
        {
            if (prev_uis[i] == ui)
            {
                if (bDestroy)
                {
                    prev_uis[i].Destroy();
                }
                prev_uis.RemoveAt(i);
                break;
            }
        }
    }

    /// <summary>
    /// Only one sub UI is current; the previous one is hidden but stays in loaded_subuis, which
    /// holds no duplicates.
    /// </summary>
    public void VisibleSubUI(BaseUI ui)
    {
        if (cur_sub_ui != null)
        {
            cur_sub_ui.Hide();
        }

        Hide();
        ui.Visible();
        cur_sub_ui = ui;
        if (!loaded_subuis.Contains(ui))
        {
            loaded_subuis.Add(ui);
        }
    }

    /// <summary>
    /// Ignored unless ui is the current sub UI, so a stale hide request cannot close a different
    /// panel.
    /// </summary>
    public void HideSubUI(BaseUI ui)
    {
        if (cur_sub_ui != ui)
            return;

        cur_sub_ui = null;
        ui.Hide();
        loaded_subuis.Remove(ui);
    }

    /// <summary>
    /// Sub UIs that are visible or loading are kept; the index advances only on a kept entry
    /// because RemoveAt shifts the next entry into slot i. Screens are rebuilt into a new list in
    /// their original order; with bExcluseCurUI false every screen is destroyed.
    /// </summary>
    public void DestroyLoadedUIs(bool bExcluseCurUI)
    {
        for (int i = 0; i < loaded_subuis.Count; )
        {
            if (loaded_subuis[i].IsVisible() || loaded_subuis[i].IsLoading())
            {
                ++i;
                continue;
            }

            loaded_subuis[i].Destroy();
            loaded_subuis.RemoveAt(i);
        }

        if (loaded_uis.Count > 0 || bExcluseCurUI)
        {
            List<BaseUI> new_list = new List<BaseUI>();
            for (int i = 0; i < loaded_uis.Count; ++i)
            {
                if (bExcluseCurUI)
                {
                    if (loaded_uis[i] == cur_ui || loaded_uis[i] == fade_ui || loaded_uis[i].IsLoading())
                    {
                        new_list.Add(loaded_uis[i]);
                        continue;
                    }
                }

                loaded_uis[i].Destroy();
                Logger.Log("Destroy " + loaded_uis[i]);
            }

            loaded_uis.Clear();
            loaded_uis = new_list;
        }
        // Runs even when nothing was destroyed here, releasing assets no longer referenced.
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Used when the top history entry has no basectrl: the current screen is hidden and cleared,
    /// and the popped UI rebuilds itself through Reloading.
    /// </summary>
    public void ReloadingPrevUI()
    {
        if (prev_uis.Count == 0)
        {
            return;
        }

        if (cur_ui != null)
        {
            cur_ui.Hide();
        }
        cur_ui = null;


        BaseUI ui = prev_uis[prev_uis.Count - 1];
        prev_uis.RemoveAt(prev_uis.Count - 1);
        ui.Reloading();
    }

    /// <summary>
    /// Pops the top history entry and shows it behind a black fade; the actual switch happens in
    /// FadeShow through fade_ui.
    /// </summary>
    public void VisiblePrevUI()
    {
        if (prev_uis.Count == 0)
        {
            return;
        }
        if (prev_uis[prev_uis.Count - 1].basectrl == null)
        {
            ReloadingPrevUI();
            return;
        }

        loadscreen_ctrl.SwitchBlack();
        loadscreen_ctrl.FadeIn();
        Visible();

        no_prev_ui = true;
        BaseUI ui = prev_uis[prev_uis.Count - 1];
        prev_uis.RemoveAt(prev_uis.Count - 1);
        ui.Hide();
        loadscreen_ctrl.FadeShow();
        fade_ui = ui;
    }

    /// <summary>
    /// Decides whether the back key is consumed, checking in priority order: loading, the three
    /// overlays, cover and reconnect panels, dialogs, teaching, the current sub UI, then the
    /// current screen. Only consumeTip, the message box, the sub UI and the screen get an action;
    /// the others just block. False means nothing handled it.
    /// </summary>
    public bool EscapeReturn()
    {
        bool res = false;
        string log = string.Empty;
        if (IsLoading())
        {
            log = "EscapeReturn loading";
            res = true;
        }
        else if (loadscreen_ctrl != null && loadscreen_ctrl.IsVisible())
        {
            log = "EscapeReturn loadscreen visible";
            res = true;
            // This branch returns before the log line is written.
            return res;
        }
        else if (loadsub_ctrl != null && loadsub_ctrl.IsVisible())
        {
            log = "EscapeReturn loadsub visible";
            res = true;
        }
        else if (loadminor_ctrl != null && loadminor_ctrl.IsVisible())
        {
            log = "EscapeReturn loadminor visible";
            res = true;
        }
        else if (BaseUI.GetCoverCtrl().gameObject.activeSelf)
        {
            log = "EscapeReturn coverctrl visible";
            res = true;
        }
        else if (BaseUI.tcpCoverCtrl.gameObject.activeSelf)
        {
            log = "EscapeReturn tcpcoverctrl visible";
            res = true;
        }
        else if (BaseUI.GetReconnectCtrl().IsVisible())
        {
            log = "EscapeReturn reconnect visible";
            res = true;
        }
        else if(BaseUI.consumeTip != null && BaseUI.consumeTip.IsVisible())
        {
            log = "EscapeReturn messagebox visible";
            res = true;
            BaseUI.consumeTip.Cancel();
        }
        else if (BaseUI.GetMessageBox().IsVisible())
        {
            log = "EscapeReturn messagebox visible";
            res = true;
            BaseUI.GetMessageBox().Cancel();
        }
        else if (BaseUI.teachingCtrl != null && BaseUI.teachingCtrl.gameObject.activeInHierarchy)
        {
            log = "EscapeReturn teaching visible";
            res = true;
        }
        else if (cur_sub_ui != null && cur_sub_ui.IsVisible())
        {
            log = "EscapeReturn subui visible :" + cur_sub_ui.ui_name + "," + ((cur_sub_ui.basectrl != null) ? cur_sub_ui.basectrl.name : "null");
            res = true;
            cur_sub_ui.EscapeReturn();
        }
        else if (prev_uis.Count > 0)
        {
            log = "EscapeReturn curui return:";
            res = true;
            if (cur_ui != null)
            {
                log += (cur_ui.ui_name + "," + ((cur_ui.basectrl != null) ? cur_ui.basectrl.name : "null"));
                cur_ui.EscapeReturn();
            }
        }
        else
        {
            log = "EscapeReturn return false";
            res = false;
        }
        Logger.Log(log);
        return res;
    }

    public void ClearUI()
    {
        prev_uis.Clear();
    }

    private string role_tex_name = string.Empty;

    /// <summary>
    /// Cleanup needs repeated warnings: 5 on the Normal tier, 2 on Mobile, while MobileLimit (count
    /// 0) cleans on every call. E.g. on Mobile the first call records a warning and returns, the
    /// second cleans. The record list is capped at 20 by dropping the oldest entry.
    /// </summary>
    public void MemoryClean()
    {
        Logger.Log("Want MemoryClean");

        int count = 0;
        if (Global.memory_policy == Global.enumMemoryPolicyType.Normal)
            count = 5;
        else if (Global.memory_policy == Global.enumMemoryPolicyType.Mobile)
            count = 2;

        if (count > 0)
        {
            warning_objects.Add(new WarningObject(TimeUtil.Now, 1));
            bool bMemoryWarning = false;
            if (warning_objects.Count >= count)
                bMemoryWarning = true;
            if (warning_objects.Count > 20)
                warning_objects.RemoveAt(0);


            if (!bMemoryWarning)
                return;
        }

        // With one or no loaded screens there is nothing to free; the warnings are then kept, so
        // the next call qualifies again.
        if (loaded_uis.Count <= 1)
            return;

        Logger.Log("MemoryClean");

        DestroyLoadedUIs(true);
        GC.Collect();
        // Warnings are cleared only after a real cleanup, restarting the count.
        warning_objects.Clear();
    }

    struct WarningObject
    {
        public uint time;
        public int priority;
        public WarningObject(uint _time, int _priority)
        {
            time = _time;
            priority = _priority;
        }
    };
    List<WarningObject> warning_objects = new List<WarningObject>();

    /// <summary>
    /// Registers this instance as the shared BaseAsset.lds and picks the memory tier from system
    /// RAM in megabytes: above 1600 is Normal, above 768 Mobile (e.g. 1024), otherwise MobileLimit.
    /// </summary>
    protected override void Start()
    {
        BaseAsset.lds = this;
        if (SystemInfo.systemMemorySize > 1600)
        {
            Global.memory_policy = Global.enumMemoryPolicyType.Normal;
        }
        else if (SystemInfo.systemMemorySize > 768)
        {
            Global.memory_policy = Global.enumMemoryPolicyType.Mobile;
        }
        else
        {
            Global.memory_policy = Global.enumMemoryPolicyType.MobileLimit;
        }

        // -1 is Unity's SleepTimeout.NeverSleep, keeping the screen on.
        Screen.sleepTimeout = -1;

        LoadScreen_ctrl.init_first_quotes(m_quote_text);
    }

    public bool IsVisible()
    {
        if (loadType == LOADTYPE.SUB)
        {
            return loadsub_ctrl.IsVisible();
        }
        else
        {
            return loadscreen_ctrl.IsVisible();
        }
    }


    /// <summary>
    /// Hides the active overlay at once. Hiding the sub panel resets only CurCount; hiding the full
    /// screen also resets MaxCount and restores the configured background-run setting that Visible
    /// overrode.
    /// </summary>
    public void HideMe()
    {
        if (loadType == LOADTYPE.SUB)
        {
            loadsub_ctrl.Hide();
            CurCount = 0;
        }
        else
        {
            loadscreen_ctrl.Hide();
            MaxCount = CurCount = 0;
            Application.runInBackground = Global.bgmode_run;
        }
    }
    /// <summary>
    /// While the full screen fades, the fade is reversed; otherwise hiding is delayed by a
    /// coroutine, restarted so only one pending hide exists.
    /// </summary>
    public void Hide()
    {
        if (loadType == LOADTYPE.SCREEN)
        {
            if (loadscreen_ctrl.IsFading())
            {
                loadscreen_ctrl.FadeOut();
            }
            else
            {
                if (hideCoroutine != null)
                {
                    StopCoroutine(hideCoroutine);
                }
                hideCoroutine = StartCoroutine(HideCoroutine());
            }
        }
        else
        {
            HideMe();
        }
    }

    Coroutine hideCoroutine = null;
    /// <summary>
    /// Keeps the normal loading view up for a minimum time: if it has been visible t &lt; 0.3 s it
    /// waits 0.5 - t more (t = 0.1 waits 0.4 s), otherwise 0.2 s.
    /// </summary>
    IEnumerator HideCoroutine()
    {
        yield return new WaitForEndOfFrame();
        if (loadscreen_ctrl.IsVisible() && loadscreen_ctrl.objNormal.activeSelf)
        {
            float t = Time.unscaledTime - prev_visible_time;
            if (t < 0.3f)
            {
                yield return new WaitForSeconds(0.5f - t);
            }
            else
            {
                yield return new WaitForSeconds(0.2f);
            }   
        }
        HideMe();
    }

    public void Visible()
    {
        Visible(string.Empty);
    }

    /// <summary>
    /// Cancels any pending delayed hide so it cannot close the screen just opened, then resets
    /// progress counters and records the time HideCoroutine measures from.
    /// </summary>
    public void Visible(string strSystem)
    {
        if (hideCoroutine != null)
        {
            StopCoroutine(hideCoroutine);
            hideCoroutine = null;
        }
        LoadScreen_ctrl.strSystem = strSystem;
        loadsub_ctrl.Hide();
        loadscreen_ctrl.Visible();
        loadType = LOADTYPE.SCREEN;
        MaxCount = CurCount = 0;
        Application.runInBackground = true;
        prev_frame_count = frame_count;
        prev_visible_time = Time.unscaledTime;
    }

    /// <summary>
    /// Ignored while the full loading screen is showing, so the sub panel never replaces it.
    /// </summary>
    public void Visible_sub(bool bRefresh)
    {
        if (loadscreen_ctrl.IsVisible() && loadType == LOADTYPE.SCREEN)
            return;

        loadscreen_ctrl.Hide();
        loadsub_ctrl.Visible();
        loadType = LOADTYPE.SUB;
        MaxCount = CurCount = 0;
        Application.runInBackground = true;
    }

    public void Visible_minor()
    {
        if (loadminor_ctrl != null)
        {
            loadminor_ctrl.Visible();
        }
    }

    public void Hide_minor()
    {
        if (loadminor_ctrl != null)
        {
            loadminor_ctrl.Hide();
        }
    }

    /// <summary>
    /// One role texture loads at a time: while a name is pending, further requests are ignored
    /// until AssetAllLoaded clears it.
    /// </summary>
    public void LoadRoleTex(string name)
    {
        if (role_tex_name.Length > 0)
        {
            return;
        }
        role_tex_name = name;
        AddAssetSub(name);
        StartLoadingSub();
    }

    protected override void AssetAllLoaded()
    {
        loadscreen_ctrl.setNextTex(role_tex_name, LoadTexture(role_tex_name));
        role_tex_name = string.Empty;
    }

    public TextAsset m_quote_text;

    static public bool waitdb = false;
    static public float db_percent = 0.0f;
    /// <summary>
    /// Converts a 0 to 100 percentage into 0 to 1 (50 becomes 0.5), taken from the database
    /// progress while waitdb is set, otherwise from the web asset manager.
    /// </summary>
    float get_percent()
    {
        if (waitdb)
        {
            return db_percent / 100.0f;
        }
        else
        {
            return WebAssetsManager.perc / 100.0f;
        }
    }

    static int MaxCount = 0;
    static int CurCount = 0;
    static bool isBattling = false;

    /// <summary>
    /// Adds to the total rather than replacing it, so several loaders can each contribute steps.
    /// </summary>
    public void SetMaxCount(int count)
    {
        MaxCount += count;
    }

    public void SetCurCount(int count)
    {
        CurCount += count;
    }

    public void Clear()
    {
        Hide();
    }

    static public void SetBattling(bool bBattling)
    {
        isBattling = bBattling;
    }

    static public bool IsBattling()
    {
        return isBattling;
    }

    /// <summary>
    /// Fraction of steps done, clamped to 0 to 1 and 0 when no total is set; e.g. CurCount 3 of
    /// MaxCount 4 gives 0.75.
    /// </summary>
    static public float getLoadingProgress()
    {
        if (MaxCount == 0)
            return 0;

        if (CurCount <= 0)
            return 0;

        if (CurCount >= MaxCount)
            return 1;

        return (float)CurCount / (float)MaxCount;
    }
}
