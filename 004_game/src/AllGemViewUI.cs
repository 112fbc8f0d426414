/*
 * Drives the gem list screen. Reloading queues the gem UI bundles and the icon of each card a gem
 * is bound to, then starts loading. Show builds the list controller and select box on first use
 * and refills the grid with one panel per owned gem. Two server round trips follow: disassembly
 * sends the ids in the controller's disassembly list with 0x242, and on result 1 destroys those
 * panels and drops them from the gem dictionary. Advancement opens a side panel filtered to
 * matching food gems, then sends the base gem, the food ids and the displayed cost with 0x23F. The
 * controller's dictionaries and lists are shared state that this class rebuilds and trims.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;

public class AllGemViewUI : BaseSynthesisUI
{
    /// <summary>
    /// Set on the first Show and reused on later ones; it stays null until then, which is why
    /// EscapeReturn checks it.
    /// </summary>
    public AllGemView_Ctrl m_allGemView_Ctrl = null;

    public AllGemViewUI()
    {
    }

    public void MyLoading()
    {
        Reloading();
    }

    public override void Reloading()
    {
        AddAsset("ui/gemplane");
        AddAsset("ui/selectbox");
        AddAsset("ui/gemadvanced");
        AddAsset("ui/gem");

        // Only gems with a nonzero card_id are bound to a card; their card icon is queued here so
        // AddGemPanel can load it as the panel texture. The lookup expects every such card_id to
        // be present in cards.
        foreach (var gem in Global.character_.gems.Values)
        {
            if (gem.card_id != 0)
            {
                var card = Global.character_.cards[gem.card_id];
                AddAsset(card.icon);
            }
        }

        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/gem");

        // The controller and select box are built only once; later Shows reuse them and only reset
        // the tooltips, re-register delegates and rebuild the grid.
        if (basectrl == null)
        {
            var ctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "selectgem") as GameObject);
            basectrl = m_allGemView_Ctrl = ctrl.GetComponent<AllGemView_Ctrl>();
            m_allGemView_Ctrl.Init(this);

            var box = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("ui/selectbox") as GameObject);
            AddGameObject(box);
            // The select box starts hidden, and EscapeReturn uses its active state to decide
            // whether Escape closes it first.
            box.SetActive(false);
            m_allGemView_Ctrl.m_selectBox = box.GetComponent<SelectBox_ctrl>();
            EventDelegate.Add(m_allGemView_Ctrl.m_selectBox.m_buttonClose.onClick, m_allGemView_Ctrl.closeSelectBox);
        }

        m_allGemView_Ctrl.m_objTooltipOne.SetActive(true);
        m_allGemView_Ctrl.m_objTooltipTwo.SetActive(false);
        m_allGemView_Ctrl.registerDelegate();

        AddGemPanel();	

        Visible2();
    }

    public override void Return()
    {
        BaseAsset.lds.VisiblePrevUI();
        Global.PlaySystemSound("general", "return");
    }

    public override void EscapeReturn()
    {
        // Escape closes the innermost open layer first: the select box, then the advanced panel,
        // then the screen itself. Before the first Show the controller is null and Escape does
        // nothing.
        if (m_allGemView_Ctrl != null)
        {
            if (m_allGemView_Ctrl.m_selectBox.gameObject.activeSelf)
            {
                m_allGemView_Ctrl.closeSelectBox();
            }
            else if (m_allGemView_Ctrl.m_selectGemAdvancedCtrl.IsVisible())
            {
                m_allGemView_Ctrl.m_selectGemAdvancedCtrl.Close();
            }
            else
            {
                base.EscapeReturn();
            }
        }
    }

    public void AddGemPanel()
    {
        // Old panels are destroyed and the dictionary is cleared before rebuilding, so repeated
        // calls leave no duplicate panels. DestroyImmediate removes them at once, before new
        // children are added to the same grid.
        foreach (var ctrl in m_allGemView_Ctrl.m_dictGemBase.Values)
        {
            GameObject.DestroyImmediate(ctrl.gameObject);
        }

        m_allGemView_Ctrl.m_dictGemBase.Clear();

        foreach (var gem in Global.character_.gems.Values)
        {
            Texture tex = null;
            if(gem.card_id != 0)
            {
                var card = Global.character_.cards[gem.card_id];
                tex = LoadTexture(card.icon);
            }
            var evo = NGUIAddChild(m_allGemView_Ctrl.m_grid.gameObject, LoadMainAsset("ui/gemplane") as GameObject);
            var ctrl = evo.GetComponent<GemBase_Ctrl>();
            // A card-bound gem shows its card's icon; a gem with no card, or whose texture stays
            // null, falls back to plain Init.
            if (tex != null)
            {
                ctrl.InitAndSetTex(gem, tex);
            }
            else
            {
                ctrl.Init(gem);
            }
            ctrl.gameObject.SetActive(true);
            // Keyed by gem id so sc_disassemblyGem_0x242 can remove entries by the ids the server
            // returns.
            m_allGemView_Ctrl.m_dictGemBase[gem.id] = ctrl;
        }
        m_allGemView_Ctrl.m_isRefreshSV = true;
        m_allGemView_Ctrl.m_grid.m_sortingObjectType = UITeamGrid.SortingObjectType.kGem;
    }

    public void AddGemToSelectAdvanced(Database.Gem selectedGem)
    {
        foreach (var ctrl in m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_dictAdvancedGem.Values)
        {
            GameObject.DestroyImmediate(ctrl.gameObject);
        }

        m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_dictAdvancedGem.Clear();

        // A gem qualifies as advancement food only if it is unbound, unlocked, has the same star
        // and type as the selected gem, and is not the selected gem. Example: the selected gem has
        // id 10, star 3 and type 2; an unbound, unlocked gem with id 11, star 3 and type 2 is
        // listed, while one with star 4 is skipped.
        foreach (var gem in Global.character_.gems.Values)
        {
            if(gem.card_id != 0)
            {
                continue;
            }
            if(gem.locked)
            {
                continue;
            }

            if(selectedGem.template.star != gem.template.star)
            {
                continue;
            }

            if(selectedGem.template.type != gem.template.type)
            {
                continue;
            }

            if(gem.id == selectedGem.id)
            {
                continue;
            }

            var evo = NGUIAddChild(m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_teamGrid.gameObject, LoadMainAsset("ui/gemplane") as GameObject);
            var ctrl = evo.GetComponent<GemBase_Ctrl>();
            ctrl.Init(gem);
            ctrl.gameObject.SetActive(true);
            // Depth 25 makes NGUI draw these panels above panels of lower depth.
            evo.GetComponent<UIPanel>().depth = 25;
            m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_dictAdvancedGem[gem.id] = ctrl;
            
        }
        m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_isRefreshSV = true;
    }

    /// <summary>
    /// Builds a confirmation text that counts the selected gems for each value from 1 to 10 and
    /// states the cost; GotoDisassembly receives the player's answer.
    /// </summary>
    public void DisassemblySure()
    {
        //金钱不够 给出提示
        if (m_allGemView_Ctrl.needMoney > (int)Global.character_.money)
        {
            var box = BaseUI.GetMessageBox();
            box.set(MessageBox_ctrl.InfoType.kInform, Global.getText((int)TEXTID.INCOPOINT_SHOP), null);
        }
        
        //没有宝石 return
        if (m_allGemView_Ctrl.m_disassemblyList.Count == 0)
        {
            return;
        }

        List<int> discardedId = new List<int>();
        Dictionary<int, int> diceCheck = new Dictionary<int, int> ();
        int haveCount = 0;
        // Each value i from 1 to 10 is queried with one discardedId list shared by ref across
        // calls. Only nonzero counts enter diceCheck, so absent values are left out of the text.
        // Example: counts of 2 at i=3 and 1 at i=5 give two fragments, formatted with (2,3) and
        // (1,5).
        for (int i = 1; i <= 10; i++)
        {
            haveCount = m_allGemView_Ctrl.haveGemCountInDisassembly((i), ref discardedId);
            if (haveCount > 0)
            {
                diceCheck[i] = haveCount;
            }
        }

        string fString = string.Empty;
        foreach (var kv in diceCheck)
        {
            fString += Global.formatText((int)TEXTID.GEMDISASSEMBLY_CHOICE, kv.Value, kv.Key);
        }
        
        var messageBox = BaseUI.GetMessageBox();
        messageBox.set(MessageBox_ctrl.InfoType.kChoice, Global.formatText((int)TEXTID.GEMDISASSESMBLY_NEEDMONEY, fString, m_allGemView_Ctrl.needMoney.ToString()), GotoDisassembly);

    }

    /// <summary>
    /// A negative answer does nothing. Otherwise every gem id in the disassembly list is sent with
    /// needMoney as the cost, and sc_disassemblyGem_0x242 handles the reply.
    /// </summary>
    public void GotoDisassembly(bool bOk, object obj)
    {
        if (bOk == false)
        {
            return;
        }

        CSGemDisassembly_0x242 sendInfo = new CSGemDisassembly_0x242();

        for (int i = 0; i < m_allGemView_Ctrl.m_disassemblyList.Count; i++)
        {
            sendInfo.idgem.Add(m_allGemView_Ctrl.m_disassemblyList[i].m_gem.id);
        }
        sendInfo.money = (uint)m_allGemView_Ctrl.needMoney;
        Global.m_client.Send<CSGemDisassembly_0x242>((ushort)0x242, sendInfo, sc_disassemblyGem_0x242);

    }

    /// <summary>
    /// A null packet returns silently. On result 1, the local panels in the disassembly list are
    /// destroyed and the list is emptied, but the dictionary entries are removed by the ids the
    /// server echoes. Any other result goes to HandlePacketError.
    /// </summary>
    public void sc_disassemblyGem_0x242(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }

        var pkt = pktObj as SCGemDisassembly_0x242;

        if(pkt.result == 1)
        {
            for (int i = 0; i < m_allGemView_Ctrl.m_disassemblyList.Count; i++)
            {
                GameObject.DestroyImmediate(m_allGemView_Ctrl.m_disassemblyList[i].gameObject);
            }

            m_allGemView_Ctrl.m_disassemblyList.Clear();

            for (int i = 0; i < pkt.idgem.Count; i++)
            {
                m_allGemView_Ctrl.m_dictGemBase.Remove(pkt.idgem[i]);
            }

            m_allGemView_Ctrl.m_lbMoney.text = Global.character_.money.ToString();
            // Repositioning closes the gaps left by the destroyed panels.
            m_allGemView_Ctrl.m_grid.Reposition();

        }
        else
        {
            HandlePacketError(pkt.result);
        }

    }

    public void OpenTooltip(Database.Treasure treasure, GemBase_Ctrl ctrl)
    {
        // GotoAdvanced is passed as the callback, so choosing advancement in the tooltip opens the
        // advanced panel.
        UIManager.getUI<TooltipUI>().MyLoading(treasure, false, ctrl, GotoAdvanced);
    }

    /// <summary>
    /// Creates the advanced panel on first use, refills its food list for this gem, places it at a
    /// fixed position and shows the gem before advancement. When upgrade_gem_id is nonzero, a
    /// preview Gem built from that template fills the after slot; otherwise the after slot and its
    /// count label are hidden.
    /// </summary>
    public void GotoAdvanced(Database.Gem gem)
    {
        
        if (m_allGemView_Ctrl.m_selectGemAdvancedCtrl == null)
        {
            var obj = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("ui/gemadvanced") as GameObject);
            m_allGemView_Ctrl.m_selectGemAdvancedCtrl = obj.GetComponent<SelectGemAdvanced_Ctrl>();
        }

        AddGemToSelectAdvanced(gem);
        m_allGemView_Ctrl.m_selectGemAdvancedCtrl.gameObject.SetActive(true);
        m_allGemView_Ctrl.m_selectGemAdvancedCtrl.gameObject.transform.localPosition = new Vector3(102,-36,0);
        m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_beforeGem.Init(gem);

        if (gem.template.upgrade_gem_id != 0)
        {
            // The preview is a newly built Gem from upgrade_gem_id, not one the character owns.
            Database.Gem AfterGem = new Gem(77, (int)gem.template.upgrade_gem_id, 1);
            m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_afterGem.gameObject.SetActive(true);
            m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_afterGem.Init(AfterGem);
            m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_lbAfterNum.gameObject.SetActive(true);
        }
        else
        {
            m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_afterGem.gameObject.SetActive(false);
        }
        m_allGemView_Ctrl.m_selectGemAdvancedCtrl.Init(this, null);

        if(gem.template.upgrade_gem_id == 0)
        {
            m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_lbAfterNum.gameObject.SetActive(false);
        }

        

    }

    /// <summary>
    /// Runs after the player confirms. It sends the base gem's id, the id of each chosen food gem
    /// and the cost parsed from the need-money label. int.Parse throws if that text is not a plain
    /// integer, such as "1,200".
    /// </summary>
    public void GemAdvanced(bool bOk, object obj)
    {
        if(!bOk)
        {
            return;
        }

        CSGemAdvanced_0x23F sendInfo = new CSGemAdvanced_0x23F();        
        sendInfo.gem_id = m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_beforeGem.m_gem.id;

        for(int i = 0;i < m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_gemFoodList.Count;i ++)
        {
            sendInfo.gem_food_id.Add(m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_gemFoodList[i].m_gem.id);
        }

        int num = int.Parse(m_allGemView_Ctrl.m_selectGemAdvancedCtrl.m_lbNeedMoney.text);
        sendInfo.money = (uint)num;//消费
        Global.m_client.Send<CSGemAdvanced_0x23F>((ushort)0x23F, sendInfo, sc_gemadvanced_0x23F);

    }

    public void sc_gemadvanced_0x23F(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }

        var pkt = pktObj as SCGemAdvanced_0x23F;

        if (pkt.result == 1)
        {
            // On success the whole packet is handed to advancedFinish; other results go to
            // HandlePacketError.
            m_allGemView_Ctrl.m_selectGemAdvancedCtrl.advancedFinish(pkt);
        }
        else
        {
            HandlePacketError(pkt.result);
        }

    }

}
