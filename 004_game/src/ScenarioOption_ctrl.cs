/*
 * Represents one choice in a scenario; selecting it jumps the parent to the next section, and
 * Destroy plays an exit tween before removal after 0.15 seconds.
 */
using UnityEngine;

public class ScenarioOption_ctrl : MonoBehaviour
{
    public UILabel lbContent;
    public Scenario_ctrl parentCtrl;
	public Database._scenario_option m_option;

    public void Select()			//選択完了
    {
        parentCtrl.ChangeSection((uint)m_option.idsection_next);
    }

    public void Destroy()			//選択肢の枠とか抹消
    {
        TweenResetPlay tweenReset = NGUITools.AddMissingComponent<TweenResetPlay>(gameObject);
        tweenReset.ResetAndPlayForward((int)RESET_WIDGET_TWEEN_INDEX.SCENARIO_OPTION);

        GameObject.Destroy(gameObject, 0.15f);				//上のウィジェットを時間差で抹殺
    }
}
