/*
 * A click reopens the first object in the teaching controller's list, under the conditions below.
 */
using UnityEngine;

public class ShowTeachingPoint_Ctrl : MonoBehaviour {

    public Teaching_Ctrl teachingCtrl;

    public void OnClick()
    {

        

        if (!teachingCtrl.m_objList[0].activeSelf && teachingCtrl.m_teachingType != Teaching_Ctrl.TeachingType.kHorizonDrag)
        {
            // The || short-circuits, so the battle sub-step is read only when m_isUITeaching is
            // false.
            if (teachingCtrl.m_isUITeaching || (teachingCtrl.currentBattleTeachingSub.special_condition != "SetMoveTarget" && teachingCtrl.currentBattleTeachingSub.special_condition != "WaitForWound"))
                teachingCtrl.m_objList[0].SetActive(true);
        }
    }
}
