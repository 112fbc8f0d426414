/*
 * Static helpers for NGUI objects: one measures how long a set of tweens runs, the other sums
 * local positions up a transform chain.
 */
using UnityEngine;

static public class NGUIToolsExt
{
    /// <summary>
    /// Largest delay plus duration across all tweeners under go, or 0 when there are none; e.g.
    /// 0.2+1 and 0+0.5 give 1.2.
    /// </summary>
    static public float GetLongestTweenLength(GameObject go)
    {
        UITweener[] mgs = go.GetComponentsInChildren<UITweener>();
        float length = 0;
        for (int i = 0; i < mgs.Length; ++i)
        {
            float len = mgs[i].delay + mgs[i].duration;
            if (len > length)
            {
                length = len;
            }
        }
        return length;
    }

    /// <summary>
    /// Adds each ancestor's localPosition to the transform's own.
    /// </summary>
    static public Vector3 GetWorldPos(this Transform trans)
    {
        Vector3 pos = trans.localPosition;
        
        while (trans.parent != null)
        {
            pos += trans.parent.localPosition;
            trans = trans.parent;
        }
        return pos;
    }
}
