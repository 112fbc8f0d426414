/*
 * Fills the card introduction panel (name, life description, portrait, designer and voice-actor
 * credits) and plays the card's voice lines. Init must run first: it stores the card and the
 * CardUI that later calls use for voice clips, textures and subtitles. Voice playback picks a
 * Chinese or Japanese clip list from the player's stored per-card voice setting or the global one,
 * and walks that list in a loop. The voice-mode buttons send that setting to the server and update
 * the toggle widgets at once. SwitchFashion swaps the portrait and refreshes the texts.
 */
using System;
using UnityEngine;
using Database;
using game.net.data;

public class CardIntroduce_ctrl : Base_ctrl
{
	CardUI ui;
	Database.Card card;
	public UILabel m_lbName;
	public UILabel m_lbNameJp;
	public UILabel m_lbLifeDesc;
	public GameObject m_objDesigner;
	public UILabel m_lbDesigner;
	public UILabel m_lbChineseCV, m_lbJapaneseCV;
	public GameObject m_objVoicer;
	public UITable m_tblVoicer; 
	public GameObject m_objAdaptEnable, m_objAdaptDisable;
	public UILabel m_lbChinese, m_lbJapanese;
	public UITexture m_tex;
	public bool m_isChineseCV =false;
	public UIWidget m_wdFullDrag;
	public BoxCollider m_collider;
	public UIScrollView m_scrollView;
	
	/// <summary>
	/// Index of the next clip in ui.voiceList; m_playCountJP does the same for ui.voiceListJP.
	/// </summary>
	[HideInInspector]public int m_playCount  = 0;
	[HideInInspector]public int m_playCountJP  = 0;
	
	public void  Init(Database.Card tempCard, Texture tex, CardUI _ui)
	{
		ui = _ui;
		card = tempCard;
		m_lbName.text = tempCard.template.name;
		m_lbNameJp.text = Global.formatText(1461, tempCard.template.name, tempCard.template.hiragana);
		Database._function functionT = Global.getTemplate("function", tempCard.template.function) as Database._function;
		m_tex.mainTexture = tex;
		// This runs before the height check because it assigns the life description text, so the
		// check reads the label after its new text is set.
		SetDesignerVoicer(tempCard);
		// Tall descriptions push the designer block down and grow the drag area and collider. At
		// exactly 270 both branches agree: 173 - 270 = -97. With height 300 the block goes to y
		// -127, the drag widget becomes 448 x 362, and the collider center sits at -181.
		if(m_lbLifeDesc.height>270)
		{
			m_objDesigner.transform.localPosition = new Vector3(-229, (173-m_lbLifeDesc.height),0);
			m_wdFullDrag.SetDimensions(448,m_lbLifeDesc.height+62);
			m_collider.size = new Vector3(m_lbLifeDesc.width, m_lbLifeDesc.height+62, 0);
			m_collider.center = new Vector3(0, -((m_lbLifeDesc.height+62)/2f), 0);
		}
		else
		{
			m_objDesigner.transform.localPosition = new Vector3(-229, -97, 0);
			m_wdFullDrag.SetDimensions(448,270);
			m_collider.size =  new Vector3(m_lbLifeDesc.width, 270, 0);
			m_collider.center = new Vector3(0, -135, 0);
		}
		Visible();
		m_scrollView.ResetPosition();
		// Both counters restart so the first clip played for a newly shown card is index 0.
		m_playCount = 0;
		m_playCountJP = 0;
		PlayCV();
	}
	public void PlayCV()
	{
		Database.CharacterCardVoice cvD = Global.character_.getCardVoice(card.idcard_template);
		// The stored language is used only when a record exists and its use_special flag is set.
		// Otherwise the global voice language applies. The value 2 selects the Japanese list, and
		// any other value selects the Chinese list.
		uint temp_language = cvD != null && cvD.use_special ? cvD.idcard_voice_language : (uint)Global.voice_language;
		if(temp_language == 2)
		{
			PlayCVJP();
		}
		else
		{
			PlayCVCH();
		}
	}
	public void PlayCVCH()
	{
		if(ui.voiceList.Count!=0)
		{
			// The wrap check runs before indexing, so the counter stays in range even if the list
			// got shorter. With 3 clips the order is 0, 1, 2, 0, and so on. An empty list plays
			// nothing.
			if(m_playCount>=ui.voiceList.Count)
			{
				m_playCount = 0;
			}
			int temp_selected  = m_playCount;
			ui.AddVoiceSub(ui.voiceList[temp_selected]);
			m_playCount+=1;
		}
	}
	public void PlayCVJP()
	{
		if(ui.voiceListJP.Count!=0)
		{
			if(m_playCountJP>=ui.voiceListJP.Count)
			{
				m_playCountJP = 0;
			}
			int temp_selected  = m_playCountJP;
			ui.AddVoiceSub(ui.voiceListJP[temp_selected]);
			m_playCountJP+=1;
		}
	}
	public void EnableCVMode()
	{
		Database.CharacterCardVoice cvD = Global.character_.getCardVoice(card.idcard_template);		
		// Unlike PlayCV, this takes the stored language whether or not use_special is set, and
		// falls back to the global one only when no record exists.
		uint temp_language = cvD != null ? cvD.idcard_voice_language : (uint)Global.voice_language;
		ChangeCVMode(true, temp_language);
	}
	public void DisableCVMode()
	{
		Database.CharacterCardVoice cvD = Global.character_.getCardVoice(card.idcard_template);		
		uint temp_language = cvD != null ? cvD.idcard_voice_language : (uint)Global.voice_language;
		ChangeCVMode(false, temp_language);
	}
	
	public void ChangeChineseMode()
	{
		ChangeCVMode(true, 1);
	}
	
	public void ChangeJapaneseMode()
	{
		ChangeCVMode(true, 2);
	}
	
	void ChangeCVMode(bool use_special, uint language)
	{
		Database.CharacterCardVoice cvD = Global.character_.getCardVoice(card.idcard_template);
		game.net.data.CtoS.CSCardVoice_0x16D sendM = new game.net.data.CtoS.CSCardVoice_0x16D();
		sendM.idcard_template = card.idcard_template;
		sendM.idcard_voice_language = language;
		sendM.use_special = use_special;
		// The reply is handled by sc_cardvoice_0x16D. The widgets below are updated right after
		// sending, before the server answers.
		Global.m_client.Send((ushort)0x16D, sendM, new game.net.Handler.delegate_handler(sc_cardvoice_0x16D)); 
		m_objAdaptEnable.SetActive(use_special);
		m_objAdaptDisable.SetActive(!use_special);
		// The language labels are recolored only when the mode is turned on: the label matching
		// the language gets the first color and the other label gets the second. Turning the mode
		// off leaves their colors as they were.
		if(use_special)
		{
			m_lbChinese.color = language == 1 ? new UnityEngine.Color(118.0f / 255, 170.0f/255, 251.0f/255, 153.0f/255) : new UnityEngine.Color(155.0f/255, 155.0f/255, 155.0f/255, 130.0f/255) ; 
			m_lbJapanese.color = language == 2 ? new UnityEngine.Color(118.0f / 255, 170.0f/255, 251.0f/255, 153.0f/255) : new UnityEngine.Color(155.0f/255, 155.0f/255, 155.0f/255, 130.0f/255) ;
		}
	}
	public void sc_cardvoice_0x16D(object pktObj, object arg)
	{
		if(pktObj == null)
			return;
		game.net.data.StoC.SCCardVoice_0x16D temp_pkt = pktObj as game.net.data.StoC.SCCardVoice_0x16D;
		// Result 1 is treated as success. Any other code is passed to BaseUI.HandlePacketError.
		if(temp_pkt.result == 1)
		{
			Database.CharacterCardVoice cvD = Global.character_.getCardVoice(card.idcard_template);
		}
		else
		{
			BaseUI.HandlePacketError(temp_pkt.result);
		}
	}
	public void SwitchFashion(CardFashion cf)
	{
		m_tex.mainTexture = ui.LoadTexture(cf.unit_model.portrait);
		SetDesignerVoicer(card);
	}
	
	void SetDesignerVoicer(Database.Card tempCard)
	{
		m_lbLifeDesc.text = tempCard.template.desc;
		m_lbDesigner.text = tempCard.designer;
		m_lbChineseCV.text = tempCard.chinese_cv +" "+Global.getText(700);
		m_lbJapaneseCV.text = tempCard.japanese_cv + " " + Global.getText(699); 
		// Each credit label is shown only when its name is non-empty, and the whole voicer group
		// is shown when either name is. Reposition then lays out the table again so a hidden label
		// leaves no gap.
		m_lbChineseCV.gameObject.SetActive(tempCard.chinese_cv.Length>0);
		m_lbJapaneseCV.gameObject.SetActive(tempCard.japanese_cv.Length>0);
		m_objVoicer.SetActive(tempCard.chinese_cv.Length>0||tempCard.japanese_cv.Length>0);
		m_tblVoicer.Reposition();
	}
}
