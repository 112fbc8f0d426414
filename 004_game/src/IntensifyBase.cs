/*
 * Shared base for the enhancement screens: a chosen card is shown with its portrait, and the
 * fodder slots, each with a plus sign and a collider, open the fodder picker. Most state lives in
 * m_selectFodderCtrl, whose fodder list, operated card and money totals drive the cost labels and
 * m_btnState. isShowIntensifyPlane shows either this panel or the picker. Subclasses override the
 * virtual hooks such as SelectSure, IntensifySure, Return and GotoSelectDogFood, which are empty
 * or minimal here.
 */
using UnityEngine;
using System.Collections.Generic;

public class IntensifyBase : Base_ctrl {
	
	//选择精英对象
	public GameObject m_objSelectRole;
	//显示人物对象
	public GameObject m_objShowRole;
	//金钱
	public UILabel m_lbneedCost;
	public UILabel m_lbhaveCost;
    //狗粮
    public GameObject m_objDogFoods;
	//人物全身像
	public UITexture portrait_effect_texture;
	
	/// <summary>
	/// Normal colour of the owned-money label, used when the money held covers the cost.
	/// </summary>
	[HideInInspector] public Color m_moneyColor;

    //狗粮框--方框
    [HideInInspector]
    public List<BoxCollider> m_dogfoodCollider = new List<BoxCollider>();              
 
    public SelectFodder_ctrl m_selectFodderCtrl = null;

    //光隋着选中的精英的图片来变
    public UITexture[] m_firstRenLightTex;
    public UITexture[] m_secondRenLightTex;
    public GameObject m_ren_light1;
    public GameObject m_ren_light2;
    public TweenAlpha m_twaTexRen;

    /// <summary>
    /// Only kNotMoney is set in this class, by ResetMoneyAndColor.
    /// </summary>
    public enum BtnState { kCan, kNotMoney, kNotMaterial, kMustRankUp };
    public BtnState m_btnState = BtnState.kCan;

    public SelectedLightDogFood_Ctrl[] m_selectedDogFoodList = new SelectedLightDogFood_Ctrl[8];

    //添加符号
    public UISprite[] m_sprAddKey = new UISprite[8];

	public UIButton m_btnReturn;
    public UIButton m_btnExchangeRole;

	public UILabel m_lbName;
	public UILabel m_lbStar;

    //防止到下一级强化模块时乱用Return函数的bool
    public bool m_isCanReturn = true;

	/// <summary>
	/// Passes the portrait's own texture through SetPortraitTexture, which ignores null.
	/// </summary>
	protected override void Start()
	{
		base.Start();
		SetPortraitTexture(portrait_effect_texture.mainTexture);
	}


	public virtual void SelectSure() { }
	public virtual void IntensifySure() { }
	public virtual void registerReturn() { }

    public void setBoxColliderEnable(bool isTouch)
    {
        for (int i = 0; i < m_dogfoodCollider.Count; i++)
        {
            m_dogfoodCollider[i].enabled = isTouch;
        }
    }

    public void setAddKeyActive(bool isLook)
    {
        for (int i = m_sprAddKey.Length,index = 0; index < i; index++)
        {
            m_sprAddKey[index].gameObject.SetActive(isLook);
        }
    }

    //当所选择的精英数量大于0时，让那个数量的加号隐藏，否则加号显示出来
    public void setAutoAddKeyActive(bool isLook, int count)
    {
        // Example: count 3 with isLook false hides slots 0 to 2 and shows slots 3 to 7 of an
        // eight-slot array. count must not exceed the array length.
        int temp = 0;
        for (int i = 0; i < count; i++)
        {
            m_sprAddKey[i].gameObject.SetActive(isLook);
            temp = i;
        }
        if (count != 0)
        {
            for (int i = temp + 1; i < m_sprAddKey.Length; i++)
            {
                m_sprAddKey[i].gameObject.SetActive(!isLook);
            }
        }
        else
        {
            for (int i = 0; i < m_sprAddKey.Length; i++)
            {
                m_sprAddKey[i].gameObject.SetActive(!isLook);
            }
        }
    }

    //设置人物半身像
    public void SetPortraitTexture(Texture tex)
    {
        if (tex != null)
        {
            portrait_effect_texture.mainTexture = tex;
        }
    }

    //显示隐藏强化界面
    public void isShowIntensifyPlane(bool tempBool)
    {
        // needMoney is zeroed first and, when the picker opens, rebuilt as the sum of
        // getIntensifyNeedMoney over the current fodder list, so repeated openings do not add up.
        m_selectFodderCtrl.needMoney = 0;
        //当为真时，隐藏SelectedFodderCtrl脚本，显示强化界面
        if (tempBool == true)
        {
            this.gameObject.SetActive(true);
            m_selectFodderCtrl.Hide();
        }
        else
        {
            this.gameObject.SetActive(false);
            m_selectFodderCtrl.Visible();
            for (int i = 0; i < m_selectFodderCtrl.m_dogFoodList.Count; i++)
            {
                m_selectFodderCtrl.needMoney += m_selectFodderCtrl.m_dogFoodList[i].getIntensifyNeedMoney();
            }
            m_selectFodderCtrl.setBottomLabel();
        }
    }

    //狗粮四边UIBUTTON绑定的函数
    public virtual void SelectDogFoodReturn() 
    {
        // Clears the pool, the selected-role map and the fodder list before this panel is shown
        // again.
        RoleSelectPool.Instance.Reset();
        m_selectFodderCtrl.m_dictRoleSelect.Clear();
        m_selectFodderCtrl.m_dogFoodList.Clear();
        isShowIntensifyPlane(true);
    }

    public override void Visible()
    {
        base.Visible();

		m_lbhaveCost.text = Global.character_.money.ToString();
    }


    // 从中间上方的白色小箭头所绑定的函数，在具体的引擎上强化中重写
    public virtual void Return() {

    }

    //使金钱数量和颜色随着金额的改变而改变
    public void ResetMoneyAndColor()
    {
        m_lbhaveCost.text = m_selectFodderCtrl.haveMoney.ToString();

        m_lbneedCost.text = m_selectFodderCtrl.needMoney.ToString();

        // Only a shortfall changes m_btnState; when the money is enough, the colour is restored
        // and the state is left as it was.
        if (m_selectFodderCtrl.needMoney > m_selectFodderCtrl.haveMoney)
        {
            m_lbhaveCost.color = Color.red;
            m_btnState = BtnState.kNotMoney;
        }
        else
        {
            m_lbhaveCost.color = m_moneyColor;
        }
    }

    //科室右侧侧方框是否包含此ID的精英
    public bool isInDogFoodList(Database.Card tempCard)
    {
        // Compares card references slot by slot; every slot must hold a controller.
        for (int i = 0; i < m_selectedDogFoodList.Length; i++)
        {
            if (tempCard != m_selectedDogFoodList[i].card)
            {
                continue;
            }
            return true;
            
        }
        return false;
    }

    public bool isInSelectDog(Database.Card dog)
    {
        // Reference match against the picker's fodder list.
        for (int i = 0; i < m_selectFodderCtrl.m_dogFoodList.Count; i++)
        {
            if (dog != m_selectFodderCtrl.m_dogFoodList[i])
            {
                continue;
            }
            return true;
        }
        return false;
    }

    //强化之后把科室右侧第一列的角色清空
    public void selectedDogFoodClear()
    {
        for (int i = 0; i < m_selectedDogFoodList.Length; i++)
        {
            m_selectedDogFoodList[i].Clear();
        }
    }

    public void SetRoleTexInLight(Texture tex)
    {
        if (tex != null)
        {
            for (int i = 0; i < m_firstRenLightTex.Length; i++)
            {
                m_firstRenLightTex[i].mainTexture = tex;
            }
            for (int i = 0; i < m_secondRenLightTex.Length; i++)
            {
                m_secondRenLightTex[i].mainTexture = tex;
            }
        }
    }

    public void HideMyself(GameObject obj)
    {
        if (obj != null)
        {
            obj.SetActive(false);
        }
    }

    //选中精英后自动调用的函数
    public void SelectRoleAfterSomethingSetting()
    {
        if (m_objSelectRole != null)
        {
            m_objSelectRole.SetActive(false);
        }
        m_objShowRole.SetActive(true);
			
        // Turns the slots on and hooks each slot's UIButton click to GotoSelectDogFood, so each
        // slot collider needs a UIButton on the same object.
        setAddKeyActive(true);
        setBoxColliderEnable(true);
        portrait_effect_texture.gameObject.SetActive(true);
        for (int i = 0; i < m_dogfoodCollider.Count; i++)
        {
            EventDelegate.Add(m_dogfoodCollider[i].gameObject.GetComponent<UIButton>().onClick,new EventDelegate.Callback(GotoSelectDogFood));
        }
        m_twaTexRen.ResetToBeginning();
    }

    //进入选择狗粮模块,每个引擎在重写前都要保证SelectRoleAfterSomethingSetting这个函数已经适用
    public virtual void GotoSelectDogFood()
    {
        m_selectFodderCtrl.SetSelectDog(false);
    }

    //进入选择精英模块
    public virtual void GotoSelectRole()
    {
        m_selectFodderCtrl.SetSelectDog(true);
    }

    //无论是那个模块都要保持科室右侧第一列和精英列表中没有突破的精英时，字是红色的
    public virtual void ResetNotCanRankUpCardToColours() { }

    /// <summary>
    /// True when no slot holds a card, including when the array is empty.
    /// </summary>
    public bool isAllDogfoodNull()
    {
        for (int i = 0; i < m_selectedDogFoodList.Length; i++)
        {
            if (m_selectedDogFoodList[i].card != null)
            {
                return false;
            }
        }
        return true;      
    }

    /// <summary>
    /// Shows notice 142 and returns false when the picker has no operated card.
    /// </summary>
    public bool isSelectedRole()
    {
        if (m_selectFodderCtrl.m_operCard == null)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(142));
            return false;
        }
        return true;        
    }

    /// <summary>
    /// Does nothing while m_isCanReturn is false. Otherwise it reloads MainUI or MapUI according to
    /// MainUI.m_state, and any other state does nothing.
    /// </summary>
    public void GotoMainUI()
    {
        if (!m_isCanReturn)
        {
            return;
        }

        if (MainUI.m_state == MainUI.State.kMainUI)
        {
            UIManager.getUI<MainUI>().MyLoading();
        }
        else if (MainUI.m_state == MainUI.State.kMapUI)
        {
            UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
        }
    }
}
