/*
 * Restarts its tween from the beginning each time the panel is made visible.
 */
using UnityEngine;

[AddComponentMenu("Ctrl/LoadSub")]
public class LoadSub_ctrl : Base_ctrl
{
    public GameObject objRefresh;
    public TweenResetPlay trpPlay;

    public override void Visible()
    {
        base.Visible();
        {
            trpPlay.ResetAndPlayForward();
        }
    }
}
