/*
 * Screen for advanced formulas: it lists the player's formulas, composes one, sends the request
 * and shows the product. Either MyLoading overload loads the assets; Show builds the list and may
 * open the formula given by id. ComposeSure or StartAdvanced send the request, the reply opens
 * GetBonusUI, and SureBonusUI, passed as that UI's callback, then either composes again or leaves
 * the compose view. advancedFromula carries the selected formula through all of these steps.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SelectAdvancedFormulaUI : BaseSynthesisUI
{
    public SelectAdvancedFormula_ctrl m_selectFormulaCtrl;

    /// <summary>
    /// The formula being composed: set by MyLoading with an id or by ComposeSure, cleared by
    /// Return, and fetched again in SureBonusUI.
    /// </summary>
    public Database.Advanced advancedFromula;

    public List<uint> m_cardTemplateList = new List<uint>();

    /// <summary>
    /// True when opened with a formula id, so Show opens that formula directly.
    /// </summary>
    public bool m_isBringFromula;

    /// <summary>
    /// Product id from the last successful compose reply, used for products whose type is not 5.
    /// </summary>
    private uint m_composeCardId;

    public SelectAdvancedFormulaUI()
    {
    }

    public void MyLoading()
    {
        this.m_isBringFromula = false;
        this.Reloading();
    }

    public void MyLoading(uint idfromula)
    {
        this.m_isBringFromula = true;
        this.advancedFromula = Global.character_.GetAdvanced(idfromula);
        this.Reloading();
    }

    public void OpenGetBonusUI()
    {
        Database.Treasure treasure;
        // Product type 5 becomes a treasure of type 7 with the product id; any other type becomes
        // type 8, carrying the id the server returned.
        if (this.advancedFromula.template.product_type != 5)
        {
            treasure = new Database.Treasure(8, this.advancedFromula.template.product_id, 1)
            {
                id = this.m_composeCardId
            };
        }
        else
        {
            treasure = new Database.Treasure(7, this.advancedFromula.template.product_id, 1);
        }
        LeanList<Database.Treasure> leanLists = new LeanList<Database.Treasure>();
        leanLists.Add(treasure);
        UIManager.getUI<GetBonusUI>().MyLoading(leanLists, false, new BaseAsset.VoidDelegateFunc(this.SureBonusUI));
    }

    public override void Reloading()
    {
        this.AddAsset("ui/formulaui");
        this.AddAsset("ui/selectbox");
        foreach (Database.Advanced value in Global.character_.advanced_formulas.Values)
        {
            this.AddAsset(value.icon, false);
        }
        foreach (Database.Card card in Global.character_.cards.Values)
        {
            // Only cards of type 5 that have an icon add an asset.
            if (card.template.type != 5 || string.IsNullOrEmpty(card.icon))
            {
                continue;
            }
            this.AddAsset(card.icon, false);
        }
        this.VisibleLoadScreenAndLoading();
    }

    public override void Return()
    {
        this.advancedFromula = null;
        base.Return();
    }

    protected override void Show()
    {
        base.Visible2();
        this.basebundle = BaseAsset.was.GetAsset("ui/formulaui");
        if (base.basectrl == null)
        {
            base.basectrl = this.m_selectFormulaCtrl = base.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "selectAdvancedFormula") as GameObject).GetComponent<SelectAdvancedFormula_ctrl>();
            this.m_selectFormulaCtrl.Init(this);
            this.m_selectFormulaCtrl.InitBox(this);
        }
        // Argument 1 lists every formula without a filter.
        this.addFormula(1);
        if (this.m_isBringFromula)
        {
            this.m_selectFormulaCtrl.FormulaOnClick(this.advancedFromula.idformula, this.LoadTexture(this.advancedFromula.icon));
        }
    }

    /// <summary>
    /// Rebuilds the list by destroying the old widgets and adding formulas filtered by idToFuction:
    /// 1 takes all of them, and any other value n takes product_type n - 1, so 3 shows product_type
    /// 2.
    /// </summary>
    public void addFormula(int idToFuction)
    {
        foreach (Formula_Ctrl value in this.m_selectFormulaCtrl.m_dictFormula.Values)
        {
            // DestroyImmediate removes the old children now rather than at frame end, so the grid
            // repositions only the new widgets.
            UnityEngine.Object.DestroyImmediate(value.gameObject);
        }
        this.m_selectFormulaCtrl.m_dictFormula.Clear();
        foreach (Database.Advanced formula in Global.character_.advanced_formulas.Values)
        {
            if (idToFuction == 1)
            {
                this.CreaetAFormula(formula);
            }
            else if (idToFuction - 1 == formula.template.product_type)
            {
                this.CreaetAFormula(formula);
            }
        }
        this.m_selectFormulaCtrl.m_scrollView.ResetPosition();
        this.m_selectFormulaCtrl.m_grid.Reposition();
    }

    public void CreaetAFormula(Database.Advanced child)
    {
        Formula_Ctrl component = base.NGUIAddChild(this.m_selectFormulaCtrl.m_grid.gameObject, BaseAsset.LoadAsset(this.basebundle, "formula") as GameObject).GetComponent<Formula_Ctrl>();
        if (component != null)
        {
            component.advancedFormula = child;
            // Add throws if two formulas share an idformula.
            this.m_selectFormulaCtrl.m_dictFormula.Add(component.advancedFormula.idformula, component);
            component.Init(child, this);
        }
    }

    /// <summary>
    /// Escape closes an open compose view first and leaves this UI only when none is open; with no
    /// control it does nothing.
    /// </summary>
    public override void EscapeReturn()
    {
        if (this.m_selectFormulaCtrl != null)
        {
            if (this.m_selectFormulaCtrl.m_composeView_Ctrl.gameObject.activeSelf)
            {
                this.m_selectFormulaCtrl.m_composeView_Ctrl.myReturn();
            }
            else
            {
                base.EscapeReturn();
            }
        }
    }

    public void ComposeSure(Database.Advanced _advancedFromula)
    {
        this.advancedFromula = _advancedFromula;
        this.StartAdvanced();
    }

    public void StartAdvanced()
    {
        game.net.data.CtoS.CSStuffAdvanced_0x205 pktCSStuffAdvanced0x205 = new game.net.data.CtoS.CSStuffAdvanced_0x205()
        {
            advanced_type = (uint)this.advancedFromula.template.product_type,
            idformula = this.advancedFromula.idformula,
            money = this.advancedFromula.template.money
        };
        // Formula types other than these two keep the packet's default isformula.
        if (this.advancedFromula.m_formulaType == Database.Advanced.FormulaType.kFormula)
        {
            pktCSStuffAdvanced0x205.isformula = true;
        }
        else if (this.advancedFromula.m_formulaType == Database.Advanced.FormulaType.kCardComposIntoAndDecompos)
        {
            pktCSStuffAdvanced0x205.isformula = false;
        }
        // Visits every type-5 card whose idobject matches the formula; the last match sets idcard.
        foreach (Database.Card value in Global.character_.cards.Values)
        {
            if (value.template.idobject != this.advancedFromula.idformula || value.template.type != 5)
            {
                continue;
            }
            pktCSStuffAdvanced0x205.idcard = value.id;
        }
        foreach (KeyValuePair<uint, MonoBehaviour> _monoMaterialDict in this.m_selectFormulaCtrl.m_composeView_Ctrl.m_monoMaterialDict)
        {
            // Keys for which rightShift31Decode is false go as dog food ids. The rest are
            // materials whose id keeps only its low 12 bits, so 0x1005 becomes 5.
            if (!Global.rightShift31Decode(_monoMaterialDict.Key))
            {
                pktCSStuffAdvanced0x205.dog_food_id.Add(_monoMaterialDict.Key);
            }
            else
            {
                Material_Ctrl _monoMaterial = _monoMaterialDict.Value as Material_Ctrl;
                game.net.data.CtoS.Material material = new game.net.data.CtoS.Material()
                {
                    id = _monoMaterial.m_materialID & 4095,
                    count = (int)_monoMaterial.m_materialCount
                };
                pktCSStuffAdvanced0x205.materials.Add(material);
            }
        }
        Global.PlaySystemSound("compose", "button");
        Global.m_client.Send<game.net.data.CtoS.CSStuffAdvanced_0x205>(517, pktCSStuffAdvanced0x205, new game.net.Handler.delegate_handler(this.sc_stuffadvanced_0x205));
    }

    /// <summary>
    /// Ignores a null packet. On result 1 it stores the product id, if present, and opens the bonus
    /// UI; any other result goes to HandlePacketError.
    /// </summary>
    public void sc_stuffadvanced_0x205(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        game.net.data.StoC.SCStuffAdvanced_0x205 pktSCStuffAdvanced0x205 = pktObj as game.net.data.StoC.SCStuffAdvanced_0x205;
        if (pktSCStuffAdvanced0x205.result == 1)
        {
            if (pktSCStuffAdvanced0x205.id_product != null)
            {
                this.m_composeCardId = pktSCStuffAdvanced0x205.id_product.id;
            }
            this.OpenGetBonusUI();
            return;
        }
        BaseUI.HandlePacketError(pktSCStuffAdvanced0x205.result);
    }

    public void SureBonusUI()
    {
        // A default template stays in the compose view and prepares the next compose. Otherwise
        // the formula is fetched again, and the view is left when the formula is gone or its count
        // is zero or less.
        if (this.advancedFromula.template.is_default)
        {
            this.m_selectFormulaCtrl.m_composeView_Ctrl.make();
        }
        else
        {
            this.advancedFromula = Global.character_.GetAdvanced(this.advancedFromula.idformula);
            if (this.advancedFromula == null)
            {
                this.m_selectFormulaCtrl.m_composeView_Ctrl.myReturn();
            }
            else if (this.advancedFromula.count <= 0)
            {
                this.m_selectFormulaCtrl.m_composeView_Ctrl.myReturn();
            }
            else
            {
                this.m_selectFormulaCtrl.m_composeView_Ctrl.make();
            }
        }
        // Every formula widget refreshes its state after the compose.
        foreach (Formula_Ctrl value in this.m_selectFormulaCtrl.m_dictFormula.Values)
        {
            value.UpdateMyselfState();
        }
    }

    public void refreshFormula()
    {
        if (this.advancedFromula != null)
        {
            // The indexer throws if the selected formula has no widget in the list.
            Formula_Ctrl item = this.m_selectFormulaCtrl.m_dictFormula[this.advancedFromula.idformula];
            item.Init(this.advancedFromula, this);
        }
    }
}
