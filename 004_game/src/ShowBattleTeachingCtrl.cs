/*
 * Holds a public list of GameObjects and defines no behavior.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShowBattleTeachingCtrl : MonoBehaviour {

    public List<GameObject> m_objShow = new List<GameObject>();
}
