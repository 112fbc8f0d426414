/*
 * Animates an experience bar across one or more level-ups. Init derives the start and end
 * fractions and the number of levels gained from a card; the caller must set m_isInitStart and
 * isStart, because Update resets its timers only on the frame after m_isInitStart is set. Each
 * frame, Update moves the bar at a constant speed based on wall-clock time. Every time the bar
 * reaches 1, it plays the level-up effect and sound, raises the level label and restarts the bar
 * from 0. After m_time plus a small margin, it sets the final fraction, adds any level-ups that
 * were skipped and calls delegateLU(true).
 */
using UnityEngine;

public class LevelUp_Ctrl : MonoBehaviour
{
    public delegate void delLevelUp(bool justBool);

    public GameObject m_sprLevelUp;

    public GameObject m_sprSound;

    public bool m_bLevelUpAlways;

    public UILabel m_lbNum;

    public UILabel m_lbLevel;

    public UILabel m_lbLevelMax;

    [HideInInspector]
    public int m_level;

    [HideInInspector]
    public int m_levelLimit;

    public UIProgressBar m_probarLevelUp;

    public UIProgressBar m_probarLevelUp_preview;

    public GameObject m_light;

    public float endEXP;

    public float endLevelUpExp;

    public float startExp;

    public float startLevelUpExp;

    public bool isStart;

    public int count;

    public bool m_isInitStart;

    /// <summary>
    /// Length of the whole sweep in seconds; the init block sets it to 1.5.
    /// </summary>
    private double m_time;

    private bool m_isFirst;

    /// <summary>
    /// Total distance covered, measured in full bars; dividing it by m_time gives the bar's speed.
    /// </summary>
    private float m_totalDis;

    public delLevelUp delegateLU;

    public bool m_isTouch;

    public BoxCollider m_passAnimationCollider;

    private float m_tempTime;

    private System.DateTime oldTime;

    private System.DateTime newTime;

    private System.DateTime subTime;

    public bool m_isFirstAnimComplete;

    /// <summary>
    /// Counts the wraps seen so far, so the finishing branch can add any levels the frames skipped.
    /// </summary>
    private int m_levelUpCount;

    public void Update()
    {
        if (m_isInitStart)
        {
            m_isInitStart = false;
            oldTime = System.DateTime.Now;
            m_totalDis = getTotalDis();
            m_probarLevelUp.value = 0f;
            m_isFirst = true;
            m_levelUpCount = 0;
            m_time = 1.5;
            m_isTouch = false;
            if (m_light != null)
            {
                m_light.SetActive(true);
            }
        }
        // While m_isTouch is set, which PassAnimation does, Update stops here before the time
        // check.
        if (!isStart || m_isTouch)
        {
            return;
        }
        newTime = System.DateTime.Now;
        System.TimeSpan timeSpan = newTime - oldTime;
        double totalSeconds = timeSpan.TotalSeconds;
        // Allows 0.05 s beyond m_time before the finishing branch runs.
        if (totalSeconds <= m_time + 0.05000000074505806)
        {
            if (m_probarLevelUp.value < 1f)
            {
                if (m_isFirst)
                {
                    // Example: start 0.25, count 2, end 0.5 gives a distance of 2.25 and a speed
                    // of 1.5 per second, so the first bar fills after 0.5 s.
                    m_probarLevelUp.value = getStartValue() + m_totalDis / (float)m_time * (float)totalSeconds;
                    subTime = System.DateTime.Now;
                }
                else if (!m_isFirst)
                {
                    System.DateTime now = System.DateTime.Now;
                    System.TimeSpan timeSpan2 = now - subTime;
                    float num = (float)timeSpan2.TotalSeconds;
                    // After a wrap, elapsed time is measured from subTime, so each later bar
                    // starts at 0; in the example above, a full bar takes about 0.67 s.
                    m_probarLevelUp.value = m_totalDis / (float)m_time * num;
                }
                return;
            }
            if (m_probarLevelUp_preview != null)
            {
                m_probarLevelUp_preview.gameObject.SetActive(false);
            }
            subTime = System.DateTime.Now;
            if (m_sprLevelUp != null)
            {
                m_sprLevelUp.SetActive(true);
                m_sprLevelUp.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
                m_sprLevelUp.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
            }
            if (m_sprSound != null)
            {
                Global.PlaySystemSound("battle", "result_levelup");
            }
            if (m_lbLevel != null)
            {
                m_level++;
                if (m_levelLimit != 0)
                {
                    m_lbLevel.text = m_level + "/" + m_levelLimit;
                }
                else
                {
                    m_lbLevel.text = "Lv." + m_level;
                }
            }
            m_isFirst = false;
            m_levelUpCount++;
            m_isFirstAnimComplete = true;
            m_probarLevelUp.value = 0f;
        }
        else
        {
            // The final fraction is set exactly, whatever value the timed sweep had reached.
            m_probarLevelUp.value = endEXP / endLevelUpExp;
            isStart = false;
            // Example: count 3 with only 2 wraps seen adds 1 level at once and plays the sound a
            // single time.
            if (m_levelUpCount < count)
            {
                if (m_sprSound != null)
                {
                    Global.PlaySystemSound("battle", "result_levelup");
                }
                if (m_lbLevel != null)
                {
                    m_level += count - m_levelUpCount;
                    m_lbLevel.text = m_levelLimit != 0 ? m_level + "/" + m_levelLimit : "Lv." + m_level;
                }
                m_levelUpCount = count;
            }
            // When m_bLevelUpAlways is set, the level-up effect stays visible after the sweep
            // ends.
            if (m_sprLevelUp != null && !m_bLevelUpAlways)
            {
                m_sprLevelUp.SetActive(false);
            }
            if (delegateLU != null)
            {
                delegateLU(true);
            }
            if (m_light != null)
            {
                m_light.SetActive(false);
            }
        }
    }

    public float getStartValue()
    {
        float num = startExp / startLevelUpExp;
        return num;
    }

    public float getEndValue()
    {
        float num = endEXP / endLevelUpExp;
        return num;
    }

    public float getTotalDis()
    {
        // Sums the rest of the first bar, count minus 1 full bars and the end fraction; with count
        // 0 this reduces to end minus start.
        float num = 1f - getStartValue() + (float)count - 1f + getEndValue();
        return num;
    }

    public void setDel(delLevelUp func)
    {
        delegateLU = func;
    }

    public void PassAnimation()
    {
        m_isTouch = true;
    }

    /// <summary>
    /// Uses card.getNextEXP() as the first bar's divisor and getLevelUpEXP(finalLevel) as the last
    /// bar's. It sets no flags, so the animation does not start here.
    /// </summary>
    public void Init(Database.Card card, int finalLevel, float excessEXP)
    {
        startLevelUpExp = card.getNextEXP();
        endLevelUpExp = card.getLevelUpEXP(finalLevel);
        startExp = card.exp;
        endEXP = excessEXP;
        count = finalLevel - card.level;
    }
}
