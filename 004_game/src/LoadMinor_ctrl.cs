/*
 * Shows objRefresh either at once or after delay_time seconds, and cancels pending invokes on
 * hide.
 */
using UnityEngine;

public class LoadMinor_ctrl : Base_ctrl
{
    public GameObject objRefresh;
    public float delay_time = 1f;

    public override void Visible()
    {
        base.Visible();
        {
            // A zero or negative delay shows it immediately; otherwise it is hidden first so it
            // does not appear before the delay.
            if (delay_time <= 0)
            {
                objRefresh.SetActive(true);
            }
            else
            {
                objRefresh.SetActive(false);
                this.InvokeRealTime("VisibleMinor", delay_time);
            }
        }
    }
    void VisibleMinor()
    {
        objRefresh.SetActive(true);
    }
    public override void Hide()
    {
        base.Hide();
        base.CancelInvoke();
    }

}
