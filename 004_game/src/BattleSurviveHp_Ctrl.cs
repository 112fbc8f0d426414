/*
 * Shows a survival counter and phase objects, replaying tween groups of the TweenResetPlay on the
 * same GameObject when either changes.
 */
using UnityEngine;

public class BattleSurviveHp_Ctrl : MonoBehaviour {

  public GameObject[] phaseObj;
  public int tween_damage_group;
  public int tween_change_group;
  public UILabel num_label;
  private int num;
  private TweenResetPlay tweenreset;

  void Start() {
    tweenreset = GetComponent<TweenResetPlay>();
  }

  public void HidePhaseObj(GameObject go) {
    go.SetActive(false);
  }

  /// <summary>
  /// Activates the object after the first active one found, unless that one is last, and plays the
  /// change group.
  /// </summary>
  public void NextPhaseSprite() {
    for (int i = 0; i < phaseObj.Length; i++) {
      if (phaseObj[i].activeSelf && i < phaseObj.Length - 1) {
        if (tweenreset != null)
          tweenreset.ResetAndPlayForward(tween_change_group);
        phaseObj[i + 1].SetActive(true);
        break;
      }
    }
  }

  /// <summary>
  /// Before Start sets tweenreset, assignments only update the label.
  /// </summary>
  public int value {
    set {
      num = value;
      num_label.text = num.ToString();
      if (tweenreset != null)
        tweenreset.ResetAndPlayForward(tween_damage_group);
    }
    get {
      return num;
    }
  }
}
