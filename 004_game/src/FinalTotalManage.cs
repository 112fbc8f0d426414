/*
 * Plays the end-of-battle result sequence under m_parent. It always spawns the result banner. On a
 * win it then chains the star display and the EXP and coin progress bar, each started when the
 * previous prefab's longest tween finishes. The three show flags are copied to the star prefab,
 * and their count becomes the progress bar's reward level.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

public class FinalTotalManage : MonoBehaviour
{
    public bool m_isWin;
    public GameObject m_parent;
    public bool m_isBigShow = false;
    public bool m_isLeftShow = false;
    public bool m_isRightShow = false;
    private Regex regex = new Regex(@"(?<=\()\w+(?=\))");

    void Start ()
    {
        GameObject piaoAnchor = createObj("Anchor/piaoAnchor");
        GameObject winWidget = piaoAnchor.transform.FindChild("winWidget").gameObject;
        GameObject loseWidget = piaoAnchor.transform.FindChild("loseWidget").gameObject;
        // A loss shows only the lose widget, and nothing further is chained.
        if (m_isWin)
        {
            winWidget.SetActive(true);
            loseWidget.SetActive(false);
            autoFindTweenAndAddOnFinish(piaoAnchor, startCreateStarAnchor);
        }
        else
        {
            winWidget.SetActive(false);
            loseWidget.SetActive(true);
        }
    }

    void Update ()
    {
	
	}

    void startCreateStarAnchor()
    {
        GameObject starAnchor = createObj("Anchor/starCenterAnchor");
        StarManage starManage = starAnchor.GetComponentInChildren<StarManage>();
        starManage.isBigShow = m_isBigShow;
        starManage.isLeftShow = m_isLeftShow;
        starManage.isRightShow = m_isRightShow;

        autoFindTweenAndAddOnFinish(starAnchor, startCreateProgressBar);
    }

    void startCreateBoxAndMoneyBag()
    {
        GameObject boxAndbagAnchor = createObj("Anchor/itemBoxAnchor");
        OnebyOneCreate onebyoneCreate = boxAndbagAnchor.GetComponentInChildren<OnebyOneCreate>();
        ItemMoneyBagManage itemMoneyManage = boxAndbagAnchor.GetComponentInChildren<ItemMoneyBagManage>();
    }
    void finalFinish()
    {
        Logger.Log("final over");
    }

    //寻找物品中，最后一个的tween头结束的函数 fun
    void autoFindTweenAndAddOnFinish(GameObject obj, EventDelegate.Callback fun)
    {
        // Picks the tween with the longest duration; because of >=, ties go to the later one.
        // Tweens whose type name, taken from the parenthesized part of ToString(), is
        // TweenRotation2 or TweenColor are skipped. If no tween qualifies, index 0 gets the
        // callback.
        float max = 0;
        int id = 0;
        UITweener[] tweens = obj.GetComponentsInChildren<UITweener>();
        for (int i = 0; i < tweens.Length; i++)
        {
            Match match = regex.Match(tweens[i].ToString());
            if (tweens[i].duration >= max && match.ToString() != "TweenRotation2" && match.ToString() != "TweenColor")
            {
                max = tweens[i].duration;
                id = i;
            }
            
        }
        EventDelegate.Add(tweens[id].onFinished, fun);
    }

    GameObject createObj(string path)
    {
        GameObject gameObj = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load(path, typeof(UnityEngine.GameObject)), new Vector3(0.0f, 0.0f, 0.0f), new Quaternion(0.0f, 0.0f, 0.0f, 0.0f));
        // Assigning the parent keeps the world transform, so the local scale is reset to 1
        // afterwards.
        gameObj.transform.parent = m_parent.transform;
        gameObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        return gameObj;
    }

    void startCreateProgressBar()
    {
        GameObject progressBarAnchor = createObj("Anchor/EXPandCoinProgressBar");
        progressBarAnchor.transform.localPosition = new Vector3(1.0f, 1.0f, 1.0f);
        ProgressBarManage progressBarManage = progressBarAnchor.GetComponentInChildren<ProgressBarManage>();
        // Counts the true flags. For example, big and right shown but not left gives reward level
        // 2; the range is 0 to 3.
        int reward = convertInt(m_isBigShow) + convertInt(m_isLeftShow) + convertInt(m_isRightShow);
        progressBarManage.m_rewardLev = reward;
        Debug.Log("number" + reward);
    }

    public int convertInt(bool aBool)
    {
        if (aBool) return 1;
        return 0;
    }
}
