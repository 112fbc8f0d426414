/*
 * Inspector references for one statistics row: portrait, value bars, numbers and two marker
 * sprites.
 */
using UnityEngine;

public class BattleStatisticsItem : MonoBehaviour {

  public UITexture portrait;
  public UIProgressBar[] value_bar;
  public UILabel[] value_num;
  public UISprite reinforc_spr;
  public UISprite friend_spr;

  void Start() {

  }
}
