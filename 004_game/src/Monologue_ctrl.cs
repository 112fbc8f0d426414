/*
 * Shows a monologue panel: Enter plays the intro tween, Exit plays the second tween after 5
 * seconds, and one second later Finish calls the stored callback once and clears it.
 */
using UnityEngine;

public class Monologue_ctrl : MonoBehaviour {
    BaseAsset.VoidDelegateFunc endFunc = null;
    public UILabel lblContent;
    public TweenResetPlay trpPlay;

    public void Enter(BaseAsset.VoidDelegateFunc func)
    {
        this.endFunc = func;
        gameObject.SetActive(true);
        trpPlay.ResetAndPlayForward(0);
        UIManager.HideBackground();

        Invoke("Exit", 5);
    }

    public void Exit()
    {
        trpPlay.ResetAndPlayForward(1);
        Invoke("Finish", 1);
    }

    void Finish()
    {
        if (endFunc != null)
        {
            endFunc();
            endFunc = null;
        }
    }
}
