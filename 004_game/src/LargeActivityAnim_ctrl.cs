/*
 * Shows or hides the story marker, puts one texture on both the icon and its shadow, and restarts
 * the tween.
 */
using UnityEngine;

public class LargeActivityAnim_ctrl : BaseItem
{
    public TweenResetPlay trpPlay;
    public GameObject objStory;
    public UITexture texIcon;
    public UITexture texIconShadow;

    public void Init(bool bStory, Texture2D tex)
    {
        objStory.SetActive(bStory);
        texIcon.mainTexture = texIconShadow.mainTexture = tex;
        trpPlay.ResetAndPlayForward();
    }
}
