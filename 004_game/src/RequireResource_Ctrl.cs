/*
 * Fills one requirement row from a Treasure: both icons take its sprite, one label shows the
 * required count and the other what the character holds. Holdings are looked up only for armor and
 * money; any other type shows zero.
 */
using UnityEngine;
using Database;

/// <summary>
/// 物一星一进阶之类的需求物体UI控制
/// </summary>
public class RequireResource_Ctrl : BaseItem
{
    public UISprite m_resourceIcon1;
    public UISprite m_resourceIcon2;
    public UILabel m_lbRequire;
    public UILabel m_lbHave;

    public void init(Treasure t)
    {
        m_resourceIcon2.spriteName = m_resourceIcon1.spriteName = t.m_sprite;

        int tmp_count = 0;

        if (t.type == (uint)Global.GOODS_TYPE.armor)
        {
            tmp_count = Global.character_.GetCharacterTreasure((byte)Global.GOODS_TYPE.armor, t.param0).count;
        }
        else if (t.type == (uint)Global.SPECIAL_TYPE.money)
            tmp_count = (int)Global.character_.money;

        m_lbRequire.text = t.m_count.ToString();
        m_lbHave.text = tmp_count.ToString();

        // Holding exactly the requirement counts as enough, so needing 5 and holding 5 shows white
        // while holding 4 shows red.
        if(tmp_count >= t.m_count)
        {
            m_lbHave.color = new Color(1f,1f,1f);
        }
        else
        {
            m_lbHave.color = new Color(1f, 0f, 0f);
        }
    }
}
