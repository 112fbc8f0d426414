/*
 * On click, asks the UILabel for the link text under the last UI camera hit point and logs it when
 * non-empty.
 */
using UnityEngine;

public class Label_Click : MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {
    }
    void OnClick()
    {
        UILabel lblLabel = GetComponent<UILabel>();
        if (lblLabel != null)
        {
            string url = lblLabel.GetUrlAtPosition(UICamera.lastHit.point);
            if (!string.IsNullOrEmpty(url))
            {
                Logger.Log(url);
            }
        }
    }
}
