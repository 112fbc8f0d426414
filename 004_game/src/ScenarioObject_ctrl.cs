/*
 * Drives one character portrait in a scenario scene: its tint, visibility, fades, moves and
 * horizontal flip. Action effects such as shakes, scaling, damage and evasion work by moving
 * texRole under a per-action container and restarting the tweens in that action's layer.
 * prev_action records which layer is currently active, so the next ChangeObject call can reset and
 * switch that layer off. The confuse, wonder and attack markers are placed by position and
 * restarted independently.
 */
using UnityEngine;

public class ScenarioObject_ctrl : MonoBehaviour
{
    public enum ACTION
    {
        NORMAL = 0,
        SHAKEX ,
        SHAKEY ,
        SCALE ,
        DAMAGE ,
        EVADE ,        
        NUMBER ,
    }
    ACTION prev_action = ACTION.NORMAL;

    /// <summary>
    /// Indexed by the ACTION value: objParents are the per-action layers that are switched on and
    /// off, objContainers are where texRole is parented, and objAnims, which may be null, are
    /// effect layers aligned with the role.
    /// </summary>
    public GameObject[] objParents = new GameObject[6];		//役割のかいそう	●最上階層
    public GameObject[] objContainers = new GameObject[6];	//役割の画像自体
    public GameObject[] objAnims = new GameObject[6];		//エフェクト用のカイソウ

    public GameObject objConfuse;		//困惑
    public GameObject objWonder;		//疑問
    public GameObject objAttack;		//攻撃

    public UITexture texRole;			//ロールの画像
    public TweenPosition tweenMove;		//移動
    public TweenAlpha tweenFade;		//フェードエフェクト

    public Database._scenario_object m_object;

    void Awake()
    {
    }

    public void Normal()			//アクション初期化
    {
        ChangeObject(texRole.gameObject, ACTION.NORMAL);
    }
    public void Active()
    {
        texRole.color = Color.white;
    }
    public void Deactive()
    {
        // Inactive characters are dimmed to 45% grey at full opacity; Active restores white.
        texRole.color = new Color(0.45f, 0.45f, 0.45f, 1f);
    }
    public void Visible()			//カイソウの切り替え
    {
        texRole.gameObject.SetActive(true);
    }
    public void Invisible()
    {
        texRole.gameObject.SetActive(false);
    }

    public void Fadein()
    {
        texRole.gameObject.SetActive(true);
        tweenFade.from = 0f;
        tweenFade.to = 1f;
        tweenFade.enabled = true;
        tweenFade.ResetToBeginning();
        tweenFade.PlayForward();
    }

    public void Fadeout()
    {
        tweenFade.from = 1f;
        tweenFade.to = 0f;
        tweenFade.enabled = true;
        tweenFade.ResetToBeginning();
        tweenFade.PlayForward();
    }

    public void ShakeX()
    {
        ChangeObject(texRole.gameObject, ACTION.SHAKEX);
    }
    public void ShakeY()
    {
        ChangeObject(texRole.gameObject, ACTION.SHAKEY);
    }

    public void Scale()
    {
        ChangeObject(texRole.gameObject, ACTION.SCALE);
    }

    public void Confuse(Vector3 offset)
    {
        objConfuse.transform.localPosition = texRole.transform.localPosition + offset;
        objConfuse.SetActive(true);
        ResetObject(objConfuse);
    }

    public void Wonder(Vector3 offset)
    {
        objWonder.transform.localPosition = texRole.transform.localPosition + offset;
        objWonder.SetActive(true);
        ResetObject(objWonder);
    }

    public void Attack(Vector3 pos, bool bFlip)
    {
        objAttack.transform.localPosition = pos;
        objAttack.transform.localScale = new Vector3(bFlip ? -1 : 1, 1, 1);
        objAttack.SetActive(true);
        ResetObject(objAttack);
    }
    public void Damage()
    {
        ChangeObject(texRole.gameObject, ACTION.DAMAGE);
    }

    public void Evade()
    {
        ChangeObject(texRole.gameObject, ACTION.EVADE);
    }

    public void Move(Vector3 pos, float t)
    {
        // The tween always starts from the current local position, so a move begun mid-tween
        // continues from wherever the portrait is.
        tweenMove.from = tweenMove.transform.localPosition;
        tweenMove.to = pos;
        tweenMove.duration = t;
        tweenMove.enabled = true;
        tweenMove.ResetToBeginning();
        tweenMove.PlayForward();
    }

    public void Flip(bool isflip)
    {
        if (isflip == true)
        {
            // A negative UV width mirrors the texture horizontally without changing its transform.
            texRole.uvRect = new Rect(1f, 0f, -1f, 1f);
        }
        else
        {
            texRole.uvRect = new Rect(0f, 0f, 1f, 1f);
        }
    }

    /// <summary>
    /// The role is hidden while the action layer's tweens restart, then shown again; repeating the
    /// current action only restarts those tweens, without reparenting.
    /// </summary>
    public void ChangeObject(GameObject obj, ACTION type)
    {
        obj.SetActive(false);//役割は一切表示させずに

        objParents[(int)(type)].SetActive(true);
        ResetObject(objParents[(int)(type)]);

        obj.SetActive(true);//役割の再表示

        // Switching, for example, from NORMAL to SHAKEX resets the old container's offset, moves
        // the role under objContainers[1], aligns objAnims[1] with it and turns objParents[0] off.
        if (prev_action != type)			//役割とは違うカイソウを用いてたときは
        {
            obj.transform.parent.localPosition = Vector3.zero;//役割カイソウの初期化

            obj.transform.parent = objContainers[(int)(type)].transform;//役割カイソウを変更

            if (objAnims[(int)(type)] != null)
            {
                objAnims[(int)(type)].transform.localPosition = obj.transform.localPosition;//エフェクト用カイソウの場所を役割カイソウの場所と同じにして
            }

            objParents[(int)(prev_action)].SetActive(false);
            prev_action = type;				//役割表示状態の格納
        }
    }

    /// <summary>
    /// Restarts every UITweener under obj and on obj itself from its start.
    /// </summary>
    void ResetObject(GameObject obj)
    {
        UITweener[] t = obj.GetComponentsInChildren<UITweener>();

        if (t != null)
        {
            for (int i = 0; i < t.Length; ++i)
            {
                t[i].enabled = true;
                t[i].ResetToBeginning();
                t[i].PlayForward();
            }
        }

        t = obj.GetComponents<UITweener>();
        if (t != null)
        {
            for (int i = 0; i < t.Length; ++i)
            {
                t[i].enabled = true;
                t[i].ResetToBeginning();
                t[i].PlayForward();
            }
        }
    }

}
