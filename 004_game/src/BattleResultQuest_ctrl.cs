/*
 * Runs the steps that follow a quest result before the continue collider is enabled. EnableNext
 * first grants collected talents and shows them in a talent_get panel. It then walks card_effects
 * one message box at a time, and only when both are empty does it fall through to the base method.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleResultQuest_ctrl : BattleResult_ctrl
{
    public GameObject[] objStars = new GameObject[3];
    public UIGrid gridChest;
    public UIGrid gridDebris;
    public UILabel lbCoin;
    public UILabel lbExp;
    public GameObject objNone;

    public UISprite sprStarModify;

    /// <summary>
    /// Maps talent id to total count. AddTalent sums repeated ids, so adding (7, 2) then (7, 3)
    /// stores 5.
    /// </summary>
    public Dictionary<int, int> talents_get = new Dictionary<int, int>();
    TalentGet_ctrl talent_ctrl;

    public List<game.net.data.StoC.SCBattleEnd_0x103.CardEffect> card_effects = new List<game.net.data.StoC.SCBattleEnd_0x103.CardEffect>();

    public void AddTalent(int idtalent, int count)
    {
        if (talents_get.ContainsKey(idtalent))
        {
            talents_get[idtalent] += count;
        }
        else
        {
            talents_get[idtalent] = count;
        }
    }

    protected override void EnableNext()
    {
        if (talents_get.Count == 0 && card_effects.Count == 0)
        {
            base.EnableNext();
        }
        else if (talents_get.Count != 0)
        {
            foreach (var one in talents_get)
            {
                // Talents are credited to the character as bonus type 27 before the panel opens.
                Global.character_.addBonus(27, one.Key, one.Value);
            }

            var talentUI = parentUI.NGUIAddChild(gameObject, parentUI.LoadMainAsset("ui/talent_get") as GameObject);
            talent_ctrl = talentUI.GetComponent<TalentGet_ctrl>();
            // TalentClose is the panel's close callback and continues with any card effects.
            talent_ctrl.Init(parentUI, talents_get, TalentClose);
        }
        else if (card_effects.Count != 0)
        {
            ShowCardEffects(true, null);
        }
    }

    void TalentClose()
    {
        if (card_effects.Count == 0)
        {
            base.EnableNext();
        }
        else
        {
            ShowCardEffects(true, null);
        }
        // The dictionary is cleared last, so a later EnableNext finds it empty and grants nothing
        // twice.
        talents_get.Clear();
    }

    void ShowCardEffects(bool bOK, object arg)
    {
        if (card_effects.Count == 0)
        {
            base.EnableNext();
        }
        else
        {
            // Effects are taken from the front. Any whose bonus type is not 3 is skipped by
            // recursing at once.
            var one = card_effects[0];
            card_effects.RemoveAt(0);
            if (one.bonus.type != 3u)
            {
                ShowCardEffects(true, null);
            }
            else
            {
                string specName = string.Empty;
                Database._speciality_effect effectTemplate = Global.getTemplate("speciality_effect", one.ideffect) as Database._speciality_effect;
                if (effectTemplate != null)
                {
                    Database._speciality specTemplate = Global.getTemplate("speciality", effectTemplate.idspeciality) as Database._speciality;
                    specName = specTemplate != null ? specTemplate.name : string.Empty;
                }
                // The message box calls this method again when closed, so each type 3 effect shows
                // in turn until the list empties and the base method runs. specName stays empty
                // when either template is missing.
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(505u, new object[] { specName, one.bonus.param1 }), ShowCardEffects);
            }
        }
    }

    public void canPlayTwoStarSound()
    {
    }
    public void canPlayThreeStarSound()
    {
    }
}
