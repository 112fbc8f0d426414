/*
 * Fills a battle tooltip panel with terrain and weather details and, for a strategy city, the
 * enemy buff, the player's post-battle buff and the enemy's post-battle buff, then replays its
 * tween. Each section is written only when its source is non-null, so a section whose input is
 * null keeps the text it had before. OpenWhichTooltip hides all five detail popups and then shows
 * the one that matches the requested state, so at most one is open at a time. HideAllTooltip can
 * also be called on its own to close them all.
 */
using UnityEngine;
using Database;

public class QuestTooltip_ctrl : Base_ctrl
{
    public UISprite sprFieldType;
    public UILabel lblTypeName;
    public UILabel lblTypeDesc;
    public UISprite sprFieldEffect;
    public UILabel lblEffectName;
    public UILabel lblEffectDesc;

    public UISprite sprEnemyBuff;
    public UILabel lblEnemyBuffName;
    public UILabel lblEnemyBuffDesc;
    public UISprite sprBattleAfterBuff;
    public UILabel lblBattleAfterBuffName;
    public UILabel lblBattleAfterBuffDesc;

    public UISprite sprEnemyAfterBuff;
    public UILabel lblEnemyAfterBuffName;
    public UILabel lblEnemyAfterBuffDesc;

    public TweenResetPlay trpPlay;

    public GameObject m_objTerrainsTooltip;
    public GameObject m_objWeathersTooltip;
    public GameObject m_objEnemysTooltip;
    public GameObject m_objBattleAfterBuffTooltip;
    public GameObject m_objEnemyAfterBuffTooltip;

    /// <summary>
    /// Each value selects one of the five detail popup objects in OpenWhichTooltip.
    /// </summary>
    public enum TooltipState
    {
        kTerranins,
        kWeathers,
        kEnemy,
        kBattleAfterBuff,
        kEnemyAfterBuff
    }

    public void Init(_field_type ft, _field_effect fe, StrategyCity strategyCity)
    {
        if( ft != null ){
            // The sprite name is a fixed prefix plus the template's icon value, so icon 2 gives
            // "terrain_2".
            sprFieldType.spriteName = "terrain_" + ft.icon;
            lblTypeName.text = ft.name;
            lblTypeDesc.text = ft.desc;
        }
        if( fe != null ){
            sprFieldEffect.spriteName = "weather_" + fe.icon;
            lblEffectName.text = fe.name;
            lblEffectDesc.text = fe.desc;
        }
        if (strategyCity!=null)
        {
            if (strategyCity.m_dbEnemySpec!=null)
            {
                sprEnemyBuff.spriteName = "Enemy_icon1";
                lblEnemyBuffName.text = strategyCity.m_dbEnemySpec.name;
                lblEnemyBuffDesc.text = strategyCity.m_dbEnemySpec.desc;
            }
            if (strategyCity.m_dbPlayerSpec!=null)
            {
                sprBattleAfterBuff.spriteName = "Enemy_icon2";
                lblBattleAfterBuffName.text = strategyCity.m_dbPlayerSpec.name;
                lblBattleAfterBuffDesc.text = strategyCity.m_dbPlayerSpec.desc;
            }
            if (strategyCity.m_dbEnemyAfterSpec!=null)
            {
                sprEnemyAfterBuff.spriteName = "Enemy_icon1";
                lblEnemyAfterBuffName.text = strategyCity.m_dbEnemyAfterSpec.name;
                // The description gets an extra piece of formatted text 733 that carries the
                // city's enemy post-battle buff count.
                lblEnemyAfterBuffDesc.text = strategyCity.m_dbEnemyAfterSpec.desc + Global.formatText(733, strategyCity.m_battleInfoRandom.idbuff_enemy_after_count);
            }

        }

        // Restarts the tween from its beginning on every Init.
        trpPlay.ResetAndPlayForward();
	}

    public void OpenWhichTooltip(TooltipState tempState)
    {
        // Hiding everything first is what keeps the previous popup from staying open next to the
        // new one.
        HideAllTooltip();
        if (tempState == TooltipState.kTerranins)
        {
            m_objTerrainsTooltip.SetActive(true);
        }
        else if (tempState == TooltipState.kWeathers)
        {
            m_objWeathersTooltip.SetActive(true);
        }
        else if (tempState == TooltipState.kEnemy)
        {
            m_objEnemysTooltip.SetActive(true);
        }
        else if (tempState == TooltipState.kBattleAfterBuff)
        {
            m_objBattleAfterBuffTooltip.SetActive(true);
        }
        else if (tempState == TooltipState.kEnemyAfterBuff)
        {
            m_objEnemyAfterBuffTooltip.SetActive(true);
        }
    }
    public void HideAllTooltip()
    {
        m_objTerrainsTooltip.SetActive(false);
        m_objWeathersTooltip.SetActive(false);
        m_objEnemysTooltip.SetActive(false);
        m_objBattleAfterBuffTooltip.SetActive(false);
        m_objEnemyAfterBuffTooltip.SetActive(false);
    }
}
