/*
 * Only holds inspector references: a collider, a background sprite, a grid and a list of objects.
 * It has no methods.
 */
using UnityEngine;

public class WeaponAdvancedCondition_Ctrl : MonoBehaviour {
    
    public BoxCollider m_boxCollider;
    public UISprite m_sprBG;
    public UIGrid m_grid;
    public System.Collections.Generic.List<GameObject> m_lbConditionList = new System.Collections.Generic.List<GameObject>();
}
