/*
 * Plays a scenario screen. MyLoading builds the scenario from its id and either loads its assets
 * first or shows it at once; Show builds the background and one widget per scenario object; Return
 * tears the screen down, reports completion to the server and runs the caller's finish callback.
 * scenario_open covers the span from a MyLoading that finds a template to Return. A scenario
 * without a template is returned at once, which still runs the callback but sends nothing to the
 * server.
 */
using System;
using UnityEngine;

public class ScenarioUI : BaseUI
{
    public Scenario_ctrl ctrl;

    public Database.Scenario scenario;

    private BaseAsset.VoidDelegateFunc delegateFinished;

    private bool scenario_open;

    /// <summary>
    /// Cleared on each MyLoading; it is static, so it is shared by every ScenarioUI.
    /// </summary>
    public static bool scenario_skip;

    /// <summary>
    /// Created on the first Reloading holding only the scenario UI bundle, then handed to Destroy
    /// in Return.
    /// </summary>
    private LeanList<string> persist_assets;

    public ScenarioUI()
    {
    }

    /// <summary>
    /// Drops the texture of every UITexture under the control before the base teardown.
    /// </summary>
    public override void Destroy()
    {
        if (this.ctrl != null)
        {
            UITexture[] componentsInChildren = this.ctrl.gameObject.GetComponentsInChildren<UITexture>();
            for (int i = 0; i < componentsInChildren.Length; i++)
            {
                componentsInChildren[i].mainTexture = null;
            }
        }
        base.Destroy();
    }

    /// <summary>
    /// Empty override, so back or escape does nothing while a scenario is shown.
    /// </summary>
    public override void EscapeReturn()
    {
    }

    public void MyLoading(uint idscenario, BaseAsset.VoidDelegateFunc finishFunc, bool bNeedLoading)
    {
        ScenarioUI.scenario_skip = false;
        this.scenario = new Database.Scenario(idscenario);
        this.delegateFinished = finishFunc;
        // With no template the scenario finishes at once through Return, without opening or
        // loading anything.
        if (this.scenario.template == null)
        {
            this.Return();
            return;
        }
        this.scenario_open = true;
        // With bNeedLoading the assets are loaded behind the load screen; otherwise Show runs
        // straight away.
        if (bNeedLoading)
        {
            this.Reloading();
        }
        else
        {
            this.Show();
        }
    }

    public GameObject NewOption()
    {
        // Adds an option widget under the object container, using the base bundle taken in Show.
        return NGUIAddChild(this.ctrl.objContainer, BaseAsset.LoadAsset(this.basebundle, "scenario_option") as GameObject);
    }

    public override void Reloading()
    {
        if (this.persist_assets == null)
        {
            this.persist_assets = new LeanList<string>();
            this.persist_assets.Add("ui/scenario");
        }
        this.AddAsset("ui/scenario");
        // Scenario-specific assets, added with false, unlike the UI bundle.
        LeanList<string> assetlist = new LeanList<string>();
        this.scenario.GetAssetList(ref assetlist);
        for (int i = 0; i < assetlist.Count; i++)
        {
            this.AddAsset(assetlist[i], false);
        }
        // Starts loading directly if the load screen is already up; otherwise it shows the screen
        // first.
        if (!BaseAsset.lds.IsVisible())
        {
            this.VisibleLoadScreenAndLoading();
        }
        else
        {
            this.StartLoading();
        }
    }

    public override void Return()
    {
        this.Hide();
        this.DestroyAllTextures();
        this.Destroy(this.persist_assets);
        if (this.ctrl != null)
        {
            this.ctrl.Clear();
        }
        // Only a real template marks the scenario as done locally and sends the finish packet.
        if (this.scenario.template != null)
        {
            Global.character_.setScenario(this.scenario.template.id, true, true);
            game.net.data.CtoS.CSScenarioFinish_0x116 pktCSScenarioFinish0x116 = new game.net.data.CtoS.CSScenarioFinish_0x116();
            pktCSScenarioFinish0x116.idscenario = this.scenario.template.id;
            Global.m_client.Send<game.net.data.CtoS.CSScenarioFinish_0x116>(278, pktCSScenarioFinish0x116, null);
        }
        // The callback is cleared, and the scenario closed, before it is called, so a callback that
        // starts another scenario is neither lost nor run twice, and that scenario stays open.
        BaseAsset.VoidDelegateFunc voidDelegateFunc = this.delegateFinished;
        this.delegateFinished = null;
        this.scenario_open = false;
        if (voidDelegateFunc != null)
        {
            voidDelegateFunc();
        }
    }

    public bool IsScenarioOpen
    {
        get
        {
            return this.scenario_open;
        }
    }

    protected override void Show()
    {
        this.basebundle = BaseAsset.was.GetAsset("ui/scenario");
        if (this.ctrl == null)
        {
            // The control is created once and reused on later shows.
            base.basectrl = this.ctrl = base.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "scenario") as GameObject).GetComponent<Scenario_ctrl>();
        }
        if (this.scenario.template.image.Length > 0)
        {
            this.ctrl.texBG.mainTexture = this.LoadTexture("icon/" + this.scenario.template.image);
        }
        if (this.ctrl.texBG.mainTexture != null)
        {
            // Turns the template's pixel rectangle into a normalised UV rect: x 256 in a 1024-wide
            // texture gives 0.25, and width 512 gives 0.5.
            Rect rect = new Rect()
            {
                x = ((float)this.scenario.template.x) / ((float)this.ctrl.texBG.mainTexture.width),
                y = ((float)this.scenario.template.y) / ((float)this.ctrl.texBG.mainTexture.height),
                width = ((float)this.scenario.template.width) / ((float)this.ctrl.texBG.mainTexture.width),
                height = ((float)this.scenario.template.height) / ((float)this.ctrl.texBG.mainTexture.height)
            };
            this.ctrl.texBG.uvRect = rect;
        }
        // Clears the old objects first, so showing again does not duplicate them.
        this.ctrl.Clear();
        int num = 0;
        while (num < this.scenario.template.m_scenario_objects.Count)
        {
            Database._scenario_object _scenarioObject = this.scenario.template.m_scenario_objects[num];
            ScenarioObject_ctrl component = base.NGUIAddChild(this.ctrl.objContainer, BaseAsset.LoadAsset(this.basebundle, "scenario_object") as GameObject).GetComponent<ScenarioObject_ctrl>();
            this.ctrl.AddObject(_scenarioObject.id, component);
            component.texRole.mainTexture = this.LoadTexture("icon/" + _scenarioObject.image);
            // Template y grows downward, so it is negated for the local position.
            component.texRole.transform.localPosition = new Vector3((float)_scenarioObject.x, (float)-_scenarioObject.y, 0f);
            component.m_object = _scenarioObject;
            num++;
        }
        BaseAsset.lds.VisibleSubUI(this);
        // Init runs after every object has been added to the control.
        this.ctrl.Init(this);
    }

    public void ChangeImage(string filename, UITexture tex)
    {
        tex.mainTexture = this.LoadTexture(filename);
    }
}
