/*
 * Shows one row of a quest report list: a rank sprite, the character's name, level and power, and
 * up to five role cards and five adviser cards, of which one group is visible at a time. Init
 * fills the row from a report entry, and SwitchCards flips the show_role flag that both methods
 * share, so a later Init keeps the last chosen group. Replay starts a coroutine that posts the
 * report ids to a web endpoint and reads the reply as a protobuf battle report. It opens the
 * battle UI in view-report mode and then hides the report UI.
 */
using UnityEngine;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class QuestReportItem_ctrl : MonoBehaviour
{
    public Database.QuestReportItem data;

    public UISprite sprIndex;
    public UILabel lblName;
    public UILabel lblLevel;
    public UILabel lblPower;
    public GameObject objRoles;
    public GameObject objAdvisers;
    public RoleSquareBase_Ctrl[] role_cards = new RoleSquareBase_Ctrl[5];
    public RoleSquareBase_Ctrl[] adviser_cards = new RoleSquareBase_Ctrl[5];

    bool show_role = true;

    public void Init(BaseUI ui, int idx, Database.QuestReportItem d)
    {
        data = d;

        // idx is zero-based, so the first row (idx 0) gets sprite "number1".
        sprIndex.spriteName = "number" + (idx + 1);
        if( data != null ){
            lblName.text = data.char_name;
            lblLevel.text = data.level.ToString();
            lblPower.text = data.power.ToString();
        }
        else{
            lblName.text = string.Empty;
            lblLevel.text = "-";
            lblPower.text = "-";
        }

        // Each of the five slots shows the card at its index or is hidden; with three role cards,
        // slots 3 and 4 are hidden.
        for( int i = 0; i < 5; i ++ ){
            if( d != null && d.role_cards.Count > i )
                role_cards[i].setCard(d.role_cards[i], ui);
            else
                role_cards[i].gameObject.SetActive(false);
        }

        for( int i = 0; i < 5; i ++ ){
            if( d != null && d.adviser_cards.Count > i )
                adviser_cards[i].setCard(d.adviser_cards[i], ui);
            else
                adviser_cards[i].gameObject.SetActive(false);
        }

        // Uses the current show_role rather than resetting it, so the group toggled on a previous
        // Init stays selected.
        objRoles.SetActive(show_role);
        objAdvisers.SetActive(!show_role);
    }

    public void Replay()
    {
        if (data != null) {
            StartCoroutine(battleView(data.idserver, data.idreport));
        }
    }

    public void SwitchCards()
    {
        show_role = !show_role;
        objRoles.SetActive(show_role);
        objAdvisers.SetActive(!show_role);
    }

    System.Collections.IEnumerator battleView(uint idserver, ulong idreport)
    {
        WWWForm form = new WWWForm();
        form.AddField("server", idserver.ToString());
        form.AddField("idreport", idreport.ToString());
        form.AddField("noview", 1);
        form.AddField("domain", Global.domain);

        string url = string.Empty;
        if( Global._USE_OUT )
            url = LoginUI.AuthUrlBase + "report";
        else
            url = ServerSetting.url_qiantai + "report";
        // Logs a query-string form of the request, but the request itself is a POST of the form,
        // which also carries the domain field.
        Logger.Log(url + "?server=" + idserver + "&idreport=" + idreport + "&noview=1");
        WWW www = new WWW(url, form);
        // Suspends the coroutine until the download finishes.
        yield return www;
        
        // Any exception while parsing is caught and ignored, so a bad reply leaves the report UI
        // as it was.
        try{
            if( www.bytes != null && www.bytes.Length > 0 ){
                System.IO.MemoryStream stream = new System.IO.MemoryStream(www.bytes);
                // The outer report holds two byte arrays, setup_data and report, and each is a
                // separately serialized message decoded below.
                Battle.BattleReport br = JSProtoBuf.Serializer.Deserialize<Battle.BattleReport>(stream);
                System.IO.MemoryStream stream_data = new System.IO.MemoryStream(br.setup_data);
                System.IO.MemoryStream stream_report = new System.IO.MemoryStream(br.report);
                // This local data is the battle setup and hides the data field inside this block.
                Battle.SetupData data = JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(stream_data);
                Battle.Report report = JSProtoBuf.Serializer.Deserialize<Battle.Report>(stream_report);
                if( data != null ){
                    BattleUI ui = UIManager.getUI<BattleUI>();
                    // When the battle view returns, the report UI's ReloadOrVisible runs.
                    ui.delegateReturn = UIManager.getUI<QuestReportUI>().ReloadOrVisible;
                    ui.NewMgr();
                    ui.Mgr.InitData(BattleManager.Mode.ViewReport, data, null);
                    ui.Mgr.SetReport(report);
                    ui.MyLoading();

                    UIManager.getUI<QuestReportUI>().Hide();
                }
            }
        }
        catch{

        }
    }
}
