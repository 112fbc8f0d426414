/*
 * Drives a wave banner. The backgrounds switch between warning and normal sets, the banners and
 * round label switch between boss and normal variants, and tween group 0 replays each time the
 * object is shown.
 */
using UnityEngine;

public class BattleWaveBanner_Ctrl : MonoBehaviour {

  public GameObject[] warning_bg;
  public GameObject[] normal_bg;

  public GameObject[] normal_banners;
  public GameObject[] boss_banners;

  public UILabel normal_round;
  public UILabel normal_max_round;

  public UILabel boss_round;
  public UILabel boss_max_round;

  [System.NonSerialized]
  public bool is_boss_round = false;

  private TweenResetPlay reset_script;
  public float display_duration = 1f;

  // Use this for initialization
  protected void Start() {
    reset_script = GetComponent<TweenResetPlay>();
    // On the first activation OnEnable runs before Start, while reset_script is still null, so the
    // first play happens here; later reactivations replay through OnEnable.
    reset_script.ResetAndPlayForward(0);
  }

  protected void OnEnable() { //可能会被Close掉，调用reset和播放动画
    if (reset_script != null) {
      reset_script.ResetAndPlayForward(0);
    }
  }

  public bool Warning {
    set {
      for (int i = 0; i < warning_bg.Length; i++) {
        warning_bg[i].SetActive(value);
      }

      for (int i = 0; i < normal_bg.Length; i++) {
        normal_bg[i].SetActive(!value);
      }
    }
  }

  /// <summary>
  /// current_round reads is_boss_round, so this must be set before the round number.
  /// </summary>
  public bool isBossRound {
    set {
      is_boss_round = value;
      for (int i = 0; i < normal_banners.Length; i++) {
        normal_banners[i].SetActive(!is_boss_round);
      }

      for (int i = 0; i < boss_banners.Length; i++) {
        boss_banners[i].SetActive(is_boss_round);
      }
    }

  }

  public int current_round {
    set {
      UILabel n = is_boss_round ? boss_round : normal_round;
      n.text = value.ToString();
      n.MakePixelPerfect();
    }
  }

  /// <summary>
  /// Writes both variants, so either one shows the right total whichever is displayed.
  /// </summary>
  public int max_round {
    set {
      string s = value.ToString();
      boss_max_round.text = s;
      boss_max_round.MakePixelPerfect();
      normal_max_round.text = s;
      normal_max_round.MakePixelPerfect();
    }
  }

  public virtual float duration() {
    return display_duration;
  }
}
