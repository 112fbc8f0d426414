/*
 * Base class for battle result screens. SetWin shows the win or lose panel, plays matching music
 * and schedules EnableNext, which subclasses override to add steps before the continue collider is
 * enabled. BattleOK then moves on to the parent BattleUI's Result2, or reloads the previous UI.
 */
using UnityEngine;

public class BattleResult_ctrl : Base_ctrl
{
    public BattleUI parentUI;
    public GameObject objWin;
    public GameObject objLose;
    protected bool isWin;
    public Collider colliderNext;
    public GameObject timeoutLose;

    public void SetWin(bool _iswin, bool time_out, float win_time, float lose_time, uint idquest, uint progress)
    {
        Visible();
        isWin = _iswin;
        if (isWin)
        {
            objWin.SetActive(true);
            objLose.SetActive(false);
            BGMHandler.Instance.Play("music/battle_win");

            // EnableNext is invoked by its name after win_time or lose_time seconds, so renaming
            // it breaks the delayed call.
            Invoke("EnableNext", win_time);
        }
        else
        {
            objWin.SetActive(false);
            objLose.SetActive(true);

            if (timeoutLose != null)
            {
                // The timeout marker follows time_out only on a loss, and only when it is
                // assigned.
                timeoutLose.SetActive(time_out);
            }
            BGMHandler.Instance.Play("music/battle_failed");

            Invoke("EnableNext", lose_time);
        }
    }

    protected virtual void EnableNext()
    {
        colliderNext.enabled = true;
    }

    public void BattleOK()
    {
        if (parentUI != null)
        {
            parentUI.Result2();
        }
        else
        {
            BaseAsset.lds.ReloadingPrevUI();
        }
    }

    /// <summary>
    /// The default does nothing; subclasses fill their labels from the packet here.
    /// </summary>
    public virtual void Set(game.net.data.StoC.SCBattleEnd_0x103 pkt)
    {

    }

    public virtual void ShowGoToButton(uint idquest, uint progress)
    { }

    public void ShowStatistics()
    {
        if (parentUI != null)
        {
            parentUI.ShowStatistics();
        }
    }
}
