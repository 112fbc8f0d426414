/*
 * A debug panel for one card. Init copies the card's level, advanced, star and rank into private
 * fields and the UI, and shows up to six specialities with toggles set from a bitmask. The Input
 * handlers re-read label text and clamp it into those fields. Apply packs the fields and toggle
 * states into a 0x91 request, whose reply writes the server's values back into the card. A
 * separate 0x710 request clears the card's strategies. Init must run before Apply, InputStar,
 * strategyclear or the reply handlers, since they read card.
 */
using game.net.data.CtoS;

using UnityEngine;

using game.net.data.StoC;

public class CardDebug_ctrl: Base_ctrl
{

    public Database.Card card;

    // UI
    public GameObject objDebug;

    public UILabel lblLevel;
    public UIInput inputLevel;
    public UILabel lblAdvanced;
    public UIInput inputAdvanced;
    public UILabel lblStar;
    public UIInput inputStar;
    public UILabel lblRank;
    public UIInput inputRank;

    // data
    int level;
    int advanced;
    int star;
    /// <summary>
    /// These fields hold the values Apply sends. Init seeds them and the Input handlers overwrite
    /// them.
    /// </summary>
    int rank;

    public UILabel[] lblSpecNames = new UILabel[6];
    public UIToggle[] toggleSpecs = new UIToggle[6];

    public void Init(Database.Card d)
    {
        card = d;

        level = d.level;
        advanced = (int)d.advanced;
        star = (int)d.star;
        rank = d.rank;

        lblLevel.text = inputLevel.value = d.level.ToString();
        lblAdvanced.text = inputAdvanced.value = d.advanced.ToString();
        lblStar.text = inputStar.value = d.star.ToString();
        lblRank.text = inputRank.value = d.rank.ToString();

        Database.CardSpecs cs = Global.character_.GetCardSpecs(card.idcard_template);
        // Bit i of this mask matches spec slot i. It combines the template's default bits with the
        // character's own bits, so spec_default 1 with specs 4 gives 5 and checks toggles 0 and 2.
        byte role_specs = (byte)(card.template.spec_default | cs.specs);
       
        uint[] specs = { card.template.spec1, card.template.spec2, card.template.spec3, card.template.spec4, card.template.spec5, card.template.spec6 };
        for (int i = 0; i < 6; i++) 
        { 
            // A template slot of 0 has no speciality, so its label is hidden and its toggle left
            // off. Apply then never sets that bit.
            if (specs[i] == 0)
            {
                lblSpecNames[i].gameObject.SetActive(false);
                toggleSpecs[i].value = false;
            }
            else
            {
                lblSpecNames[i].gameObject.SetActive(true);
                Database._speciality spec = Global.getTemplate("speciality", specs[i]) as Database._speciality;
                lblSpecNames[i].text = spec != null ? spec.name : string.Empty;
                toggleSpecs[i].value = (role_specs & (1 << i)) != 0;
                // The toggle's first child is shown as its checked marker. ToggleSpec keeps it in
                // step after later clicks.
                toggleSpecs[i].transform.GetChild(0).gameObject.SetActive(toggleSpecs[i].value);
            }
        }
    }

    public void ToggleShow()
    {
        objDebug.SetActive(!objDebug.activeSelf);
    }

    public void InputLevel()
    {
        // Parses the label text, not the input value. The value is clamped to 1..999, and both
        // widgets are rewritten only when it changes, so 1500 becomes 999.
        if (int.TryParse(lblLevel.text, out level))
        {
            if (level > 999)
            {
                level = 999;
                lblLevel.text = inputLevel.value = level.ToString();
            }
            else if (level < 1)
            {
                level = 1;
                lblLevel.text = inputLevel.value = level.ToString();
            }
        }
    }

    public void InputAdvanced()
    {
        if (int.TryParse(lblAdvanced.text, out advanced))
        {
            if (advanced > 10)
            {
                advanced = 10;
                lblAdvanced.text = inputAdvanced.value = advanced.ToString();
            }
            else if (advanced < 0)
            {
                advanced = 0;
                lblAdvanced.text = inputAdvanced.value = advanced.ToString();
            }
        }
    }

    public void InputStar()
    {
        if (int.TryParse(lblStar.text, out star))
        {
            if (star > 5)
            {
                star = 5;
                lblStar.text = inputStar.value = star.ToString();
            }
            else if (star < card.template.star)
            {
                star = card.template.star;
                lblStar.text = inputStar.value = star.ToString();
            }
        }
    }

    public void InputRank()
    {
        if (int.TryParse(lblRank.text, out rank))
        {
            if (rank > 10)
            {
                rank = 10;
                lblRank.text = inputRank.value = rank.ToString();
            }
            else if (rank < 0)
            {
                rank = 0;
                lblRank.text = inputRank.value = rank.ToString();
            }
        }
    }

    public void Apply()
    {
        CSDebugCardSet_0x91 cs = new CSDebugCardSet_0x91();
        cs.id = card.id;
        cs.level = (uint)level;
        cs.advanced = (uint)advanced;
        cs.star = (uint)star;
        cs.rank = (uint)rank;

        // Uses the same bit layout as role_specs in Init. Checked toggles 0 and 2 give 5.
        uint specs = 0;
        for (int i = 0; i < 6; i ++)
        {
            if (toggleSpecs[i].value)
                specs |= (uint)(1 << i);
        }
        cs.specs = specs;
        Global.m_client.Send<CSDebugCardSet_0x91>((ushort) 0x91, cs, sc_debug_cardset_0x91);
        return;
    }

    void sc_debug_cardset_0x91(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        SCDebugCardSet_0x91 sc = pktObj as SCDebugCardSet_0x91;
        // A result of 1 means success. The card takes the values echoed in the reply rather than
        // the local fields, and the spec mask is cut to a byte before it is stored on the
        // character. Any other result goes to HandlePacketError.
        if (sc.result == 1)
        {
            card.level = (ushort)sc.level;
            card.advanced = (byte)sc.advanced;
            card.rank = (byte)sc.rank;
            card.star = sc.star;
            Global.character_.newCardSpec(card.idcard_template, (byte)sc.specs);

            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "success", null);
        }
        else
        {
            BaseUI.HandlePacketError(sc.result);
        }
    }


    public void ToggleSpec(UIToggle arg)
    {
        arg.transform.GetChild(0).gameObject.SetActive(arg.value);
    }


    public void strategyclear()
    {
        CSDebugCardStrategyClear_0x710 cs = new CSDebugCardStrategyClear_0x710();
        cs.cardid = card.id;
        // The reply is handled by sc_debug_card_strategy_clear_0x710.
        Global.m_client.Send<CSDebugCardStrategyClear_0x710>((ushort)0x710, cs, sc_debug_card_strategy_clear_0x710);
    }

    public void sc_debug_card_strategy_clear_0x710(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCDebugCardStrategyClear_0x710 sc = pktObj as SCDebugCardStrategyClear_0x710;
        if (sc.result == 1)
        {
            // On success, every strategy entry is first marked locked and the owned list is
            // cleared. Only then are all statuses recomputed from that empty state.
            foreach (var value in card.m_strategyDataDic.Values)
            {
                value.m_status = Database.Card.StrategyData.StrategyStatus.kLocked;
            }
            card.m_strategys.Clear();
            card.updateAllStrategyStatus();
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "success", null);
        }
    }
}
