/*
 * One row of the mail list. Init copies a Database.Mail into the row's icon, title, time and
 * new/taken markers; a click hides the new marker and asks MailUI to read the mail.
 */
using UnityEngine;

public class MailItem_ctrl : MonoBehaviour
{
    public Database.Mail data;

    public UISprite sprType;
    public UILabel lblTitle;
    public UILabel lblSender;
    public UILabel lblTime;

    public GameObject objNew;
    public GameObject objGot;

    public void Init(Database.Mail d)
    {
        data = d;

        // Type 2 gets the mail icon; every other type gets the other icon.
        if (data.type == 2)
            sprType.spriteName = "ui_icon_mail";
        else
            sprType.spriteName = "ui_icon_libao";

        lblTitle.text = data.title;
        lblTime.text = TimeUtil.getFormatDateAndTime(data.timestamp, true, false);

        objNew.SetActive(!data.read);
        objGot.SetActive(data.taken);
    }

    public void OnClick()
    {
        if (!data.read)
        {
            objNew.SetActive(false);
        }

        UIManager.getUI<MailUI>().WantMailRead(data);
    }
}
