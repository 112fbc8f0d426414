/*
 * Runs the card detail screen, which switches between an introduction panel, a fashion panel, a 3D
 * model panel and a full-size image view. It also offers a 3D share mode with a QR code. Init
 * builds card_fashions (fashion id to CardFashion), picks the fashion in use and opens either the
 * introduction or, in fashion-only mode, the fashion panel. cur_ctrl tracks the visible child
 * panel. ShowFashion and Show3DMode only mark the tab and ask the CardUI to add a sub-view;
 * VisibleFashion and VisibleModel do the actual panel switch. Fashion choices rebuild m_card, and
 * both child panels are then refreshed from it.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;
using game.net.data;
using ZXing;
using ZXing.Common;

public class CardLifeDesc_Ctrl : Base_ctrl 
{
	public Database.Card m_card;
	public CardUI m_ui;
	
	public GameObject m_objFullCard;
	public UITexture m_texFullCard;
	
	Base_ctrl cur_ctrl = null;
    public CardFashion_ctrl fashion_ctrl;
    /// <summary>
    /// Tab index 0 is introduction, 1 is fashion, 2 is the 3D model and 3 is the full image.
    /// objButtonShadows must have at least as many entries, because SwitchButtons indexes it by the
    /// same loop.
    /// </summary>
    public GameObject[] objButtons = new GameObject[4];
    public GameObject[] objButtonShadows = new GameObject[4];
    public CardIntroduce_ctrl introduce_ctrl;
	public Card3D_Ctrl model_ctrl;
	
	public UIGrid gridBtns;

    /// <summary>
    /// Key into card_fashions of the selected fashion. Id 0 stands for the card's default look.
    /// </summary>
    public uint fashion_id = 0;
    bool fashion_only = false;
    public Dictionary<uint, CardFashion> card_fashions = new Dictionary<uint, CardFashion>();
    
    public GameObject m_btn3dShare;
    public GameObject m_obj3dShareBar;
    public Share_Ctrl m_3DShareCtrl;
    public GameObject m_objLeftPanel;
    public UILabel m_lb3DCardName;
    public UITexture m_QRTexture;
    string QRAdress;
    
    public void Init(Database.Card tempCard, Texture tex, CardUI _ui, bool is_fashion)
    {
    	Visible();
    	m_ui = _ui;
    	m_card = tempCard;
    	
    	model_ctrl.setNGUICamera();
    	
    	fashion_only = is_fashion;

    	card_fashions.Clear();
    	fashion_id = 0;

        // In fashion-only mode the dictionary holds just the card's current fashion, so
        // card_fashion must be set on the card.
        if (fashion_only)
        {
			card_fashions[m_card.card_fashion.id] = m_card.card_fashion;
			fashion_id = m_card.card_fashion.id;
			objButtons[1].SetActive(true);
        }
        else if (m_card.template.m_card_fashions.Count > 0)
        {
        	bool isFashionNew = false;
        	// A default entry (id 0) is added only if at least one fashion has already started, so
        	// there is something to choose between.
        	for(int i = 0; i < m_card.template.m_card_fashions.Count;++i)
        	{
        		_card_fashion cf = m_card.template.m_card_fashions[i];
        		if(cf.start_time <= TimeUtil.Now)
        		{
        			isFashionNew = true;
        			break;
        		}
        	}
        	if(isFashionNew)
        	{
				_card_fashion typeZero = new _card_fashion ();
				typeZero.id = 0;
				typeZero.idcard_template = m_card.idcard_template;
				typeZero.model = m_card.template.model;
				typeZero.name = m_card.template.name;
				CardFashion cfZero = new CardFashion (typeZero);
				cfZero.unlocked = true;
				card_fashions [typeZero.id] = cfZero;
			}

        	// Fashions that have not started are skipped. The player's own record is used when one
        	// exists, and otherwise a fresh one is built from the template. If several are marked
        	// in_use, the last one wins. For example, fashion A started, owned and in use plus
        	// fashion B starting later gives {0: default, A: owned A} with fashion_id = A.
        	for (int i = 0; i < m_card.template.m_card_fashions.Count; ++i)
            {
	            _card_fashion cf = m_card.template.m_card_fashions[i];
	            if(cf.start_time > TimeUtil.Now)
	            	continue;
                CardFashion cardF = Global.character_.getCardFashion(cf.id);
                if (cardF == null)
                {
                    cardF = new CardFashion(cf);
                }
                card_fashions[cf.id] = cardF;
                if (cardF.in_use)
                {
                    fashion_id = cardF.id;
                }
            }

            // When nothing owned is in use, the default look is marked as worn.
            if (fashion_id == 0 && card_fashions.ContainsKey(0))
            {
                card_fashions[0].in_use = true;
            }

            // The fashion tab is hidden when no fashion has started, since the dictionary is then
            // empty.
            objButtons[1].SetActive(card_fashions.Count > 0);
        }
        else
        {
            objButtons[1].SetActive(false);
        }
        if (fashion_only)
        {
            objButtons[0].SetActive(false);
            objButtonShadows[0].SetActive(false);
			VisibleFashion();
			SwitchButtons(1);
        }
        else
        {
		    objButtons[0].SetActive(true);
            objButtonShadows[0].SetActive(true);
		    introduce_ctrl.Init(m_card, tex, _ui);
		    fashion_ctrl.Hide();
	        model_ctrl.Hide();
		    cur_ctrl = introduce_ctrl;
		    SwitchButtons(0);
        }
        // The grid is laid out again after tabs 0 and 1 are shown or hidden, so hidden buttons
        // leave no gap.
        gridBtns.Reposition();
    }

    void SwitchCtrl(Base_ctrl ctrl)
    {
        // The previous panel is hidden, but the new one is not shown here; callers call Visible
        // themselves.
        if (cur_ctrl == ctrl) return;
        if (cur_ctrl != null) cur_ctrl.Hide();
        cur_ctrl = ctrl;
    }
    
    public void ShowIntroduce()
    {
        SwitchCtrl(introduce_ctrl);
        SwitchButtons(0);
        introduce_ctrl.Visible();
    }
    
    public void ShowBigestTex()
    {
    	SwitchButtons(3);
    	m_texFullCard.mainTexture = m_ui.LoadTexture(m_ui.card.image);
    	// This whole object is hidden while the full image is open. FullCardReturn reverses both
    	// toggles.
    	gameObject.SetActive(false);
    	m_objFullCard.SetActive(true);
    }
    public void FullCardReturn()
    {
    	m_objFullCard.SetActive(false);
    	gameObject.SetActive(true);
    }
	
	public void Show3DMode()
	{
		if (cur_ctrl == model_ctrl) return;
        SwitchButtons(2);
        if(m_ui != null)
	    	m_ui.AddModelSub();
	}
	
	public void VisibleModel()
	{
		SwitchCtrl(model_ctrl);
		model_ctrl.Visible();
		model_ctrl.OpenMyself();
	}
	public void Return()
	{
		if(fashion_only)
		{
			m_ui.Return();
		}
		else
		{
			// The card is rebuilt with remake before returning to the card view, because
			// SwitchFashion may have rebuilt it with a previewed fashion.
			m_card.remake();
			m_ui.m_cardCtrl.LifeDescViewReturn();
		}
	}
	
    public void ShowFashion()
    {
        if (cur_ctrl == fashion_ctrl) return;
        SwitchButtons(1);
        if (m_ui != null) m_ui.AddFashionSub();
    }

    public void VisibleFashion()
    {
        SwitchCtrl(fashion_ctrl);
        fashion_ctrl.Init(m_ui, m_card, card_fashions, fashion_id, fashion_only);
        fashion_ctrl.Visible();
    }

    void SwitchButtons(int idx)
    {
    	for(int i = 0;i<objButtons.Length;++i)
        {
        	// The selected tab is the only one without a shadow.
        	objButtonShadows[i].SetActive(true);
        }
        objButtonShadows[idx].SetActive(false);
    }
    
    public void SwitchFashion(uint _fashion_id)
    {
        fashion_id = _fashion_id;
        // The id must be a key of card_fashions, or the lookup throws. The card is rebuilt before
        // the child panels are told, so they read its updated data.
        Database.CardFashion cf = card_fashions[fashion_id];
        if(cf.id == 0)
        {
        	m_card._make();
        	m_card.card_fashion = null;
        }
        else
        {
	        m_card.card_fashion = cf;
	        m_card._make_fashion(cf.template);
        }
        fashion_ctrl.SwitchFashion(cf);
        introduce_ctrl.SwitchFashion(cf);
    }
	
    public void UseFashion()
    {
        // All flags are cleared first, so exactly one entry is marked in use afterwards.
        foreach (Database.CardFashion cf in card_fashions.Values)
            cf.in_use = false;
        card_fashions[fashion_id].in_use = true;
        fashion_ctrl.UseFashion();
    }
    
    public void FixFashion()
    {
        // Fresh records are collected into a list first, because assigning into the dictionary
        // while enumerating its Values would invalidate the enumerator. Entries with no player
        // record are kept as they are.
        List<Database.CardFashion> cfs = new List<CardFashion>();
        foreach(Database.CardFashion cf in card_fashions.Values)
    	{
    		Database.CardFashion c = Global.character_.getCardFashion(cf.id);
    		if (c != null)
    			cfs.Add(c);
    	}
    	foreach (Database.CardFashion cf in cfs)
            card_fashions[cf.id] = cf;
    	fashion_ctrl.FixFashion();
    }
    
    public void Goto3DShare()
    {
    	m_btn3dShare.SetActive(false);
        if(m_obj3dShareBar != null)
        	m_obj3dShareBar.SetActive(true);
    	m_3DShareCtrl.gameObject.SetActive(true);
    	m_objLeftPanel.SetActive(false);
    	m_3DShareCtrl.Init();
    	// ShareDone is passed as the callback, and it restores the button, bar and left panel when
    	// sharing ends.
    	m_3DShareCtrl.SetDel(ShareDone);
    	
    	if(m_lb3DCardName!=null)
        	m_lb3DCardName.text = m_card.template.name;
    	
    	CreateQR();
    }
    public void ShareDone()
    {
	    m_btn3dShare.SetActive(true);
        if(m_obj3dShareBar != null)
        	m_obj3dShareBar.SetActive(false);
    	m_3DShareCtrl.gameObject.SetActive(false);
    	m_objLeftPanel.SetActive(true);
    }
    public void CreateQR()
    {
    	QRAdress = PluginsCtl.getShareURL();
		
		// The texture size matches the encoder's Width and Height, because SetPixels32 needs an
		// array with exactly 256 x 256 entries. A new texture is created on every call.
		Texture2D encoded = new Texture2D (256, 256);
		BarcodeWriter writer = new BarcodeWriter();
		writer.Format = BarcodeFormat.QR_CODE;
		writer.Options = new EncodingOptions();
		writer.Options.Height = 256;
		writer.Options.Width = 256;
		writer.Options.Margin = 1;
        Color32[] color32 = writer.Write(QRAdress);
        encoded.SetPixels32(color32);
        encoded.Apply();
		m_QRTexture.mainTexture = encoded;
    }
}
