/*
 * Toggles three star objects once in Start from the inspector flags: starList[0] follows
 * isLeftShow, starList[1] follows isBigShow and starList[2] follows isRightShow. starList needs at
 * least three entries, or Start throws an index error.
 */
using UnityEngine;
using System.Collections.Generic;

public class StarManage : MonoBehaviour
{
    public bool isBigShow = false;
    public bool isLeftShow = false;
    public bool isRightShow = false;
    public List<GameObject> starList = new List<GameObject>();
    void Start()
    {
        if (isBigShow == true)
        {
            starList[1].SetActive(true);
        }
        else
        {
            starList[1].SetActive(false);
        }

        if (isLeftShow == true)
        {
            starList[0].SetActive(true);
        }
        else
        {
            starList[0].SetActive(false);
        }

        if (isRightShow == true)
        {
            starList[2].SetActive(true);
        }
        else
        {
            starList[2].SetActive(false);
        }
    }
}
