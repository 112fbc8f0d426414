/*
 * Forwards the synthesis menu's button handlers to the SelectSynthesisTypeUI given in Init, which
 * must be called before any handler runs, and resets or replays the tweens under m_objAllTween.
 * CheckSystems re-enables the three entries by turning on each collider and whitening its colour.
 */
using UnityEngine;

public class SelectSynthesis_Ctrl : Base_ctrl
{
    public enum UnlockType
    {
        kIntensify,
        kWeaponIntensify,
        kWeaponAdvanced,
    }
    public SelectSynthesisTypeUI m_selectSynthesisUI;
    public GameObject m_objAllTween;
    public SwitchWidgetColor[] m_switchWidgetColors = new SwitchWidgetColor[3];
    public TweenResetPlay m_TRPSevenBtn;
    
    public BoxCollider[] m_boxColliders = new BoxCollider[3];
    
    protected override void Start()
    {
        base.Start();
    }
    
    public void Init(SelectSynthesisTypeUI tempUI)
    {
        m_selectSynthesisUI = tempUI;
    }
    
    public void Return()
    {
		// Tweens are rewound before leaving so the next visit starts from their first frame;
		// DontRequireReceiver lets children without the method be skipped quietly.
		m_objAllTween.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        m_selectSynthesisUI.Return();
    }
    
    public void CardIntensify()
    {
        m_selectSynthesisUI.CardIntensify();
    }
    
    public void CardRankUp()
    {
        m_selectSynthesisUI.CardRankUp();
    }
    
    public void WeeaponLevelUp()
    {
        m_selectSynthesisUI.WeeaponLevelUp();
    }
    
    public void Compound()
    {
        m_selectSynthesisUI.Compound();
    }
    
    public void ShowAllCard()
    {
        m_selectSynthesisUI.ShowAllCard();
    }
    
    public void WeaponAdvance()
    {
        m_selectSynthesisUI.WeaponAdvance();
    }
    
    public void StarUp()
    {
        m_selectSynthesisUI.StarUp();
    }
    
    public void Recycle()
    {
        m_selectSynthesisUI.Recycle();
    }
    
    public void AwakenCard()
    {
        m_selectSynthesisUI.AwakenCard();
    }
    
    public void GemAdvanced()
    {
        m_selectSynthesisUI.GemAdvanced();
    }
    
    public void ReplayAnimation()
    {
		// Rewinds, then plays forward, every tween below m_objAllTween.
		m_objAllTween.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
		m_objAllTween.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
    }

    public void CheckSystems()
    {
        // Indexes 0 to 2 need both arrays to hold three assigned entries, matching their default
        // size.
        m_boxColliders[0].enabled = true;
        m_switchWidgetColors[0].SetColorToWhite();

        m_boxColliders[1].enabled = true;
        m_switchWidgetColors[1].SetColorToWhite();

        m_boxColliders[2].enabled = true;
        m_switchWidgetColors[2].SetColorToWhite();
    }
}
