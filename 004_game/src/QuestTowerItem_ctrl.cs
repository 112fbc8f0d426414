/*
 * Displays one tower quest condition. The condition type picks the label text, formatted with
 * cond_param; a star sprite is named after the type, and a second sprite shows finished or not
 * finished. Types 0 to 6 set the label, and any other type leaves the label text unchanged.
 */
using UnityEngine;
using Database;

public class QuestTowerItem_ctrl : MonoBehaviour
{
    public UILabel lblTitle;
    public UISprite sprCondition;
    public UISprite sprFinished;

    public void Init(int cond, int cond_param, bool finished)
    {
        if( cond == 0 ){
            lblTitle.text = Global.getText(1463);
        }
        else if( cond == 1 ){
            lblTitle.text = Global.formatText(1464, cond_param);
        }
        else if( cond == 2 ){
            string level1 = string.Empty;
            string level2 = string.Empty;
            // For type 2, cond_param is a bit mask: bits 2 to 6 select function names for the
            // first list, and bits 10 to 14 select them for the second. For example, 2056 = 8 +
            // 2048 sets bits 3 and 11, so function 3 appears in both lists.
            for( int i = 2; i <= 6; i ++ ){
                _function tf = Global.getTemplate("function", (uint)i) as _function;
                if((cond_param & (1 << (i))) != 0 )
                    level1 += (level1.Length > 0 ? "," : string.Empty) + tf.name;
                if((cond_param & (1 << (i + 8))) != 0 )
                    level2 += (level2.Length > 0 ? "," : string.Empty) + tf.name;
            }
            // The two formatted parts are joined with a comma when both are present; with no bits
            // set, the label becomes empty.
            string result = string.Empty;
            if( level1.Length > 0 )
                result += Global.formatText(1465, level1);
            if( level2.Length > 0 ){
                if( result.Length > 0 ) result += ",";
                result += Global.formatText(1466, level2);
            }
            lblTitle.text = result;
        }
        else if( cond == 3 ){
            lblTitle.text = Global.formatText(1467, cond_param);
        }
        else if( cond == 4 ){
            lblTitle.text = Global.formatText(1468, cond_param);
        }
        else if( cond == 5 ){
            lblTitle.text = Global.formatText(1469, cond_param);
        }
        else if( cond == 6 ){
            lblTitle.text = Global.formatText(1470, cond_param);
        }

        // cond 3 gives sprite "star3".
        sprCondition.spriteName = "star" + cond;

        if( finished ){
            sprFinished.spriteName = "zi_ydc";
        }
        else{
            sprFinished.spriteName = "ui_leader3";
        }
    }
}
