using UnityEngine;
using Database;

/// <summary>
/// One upgrade material slot; tapping it opens the detail view through a shared static callback.
/// </summary>
public class WeaponAdvancedMaterial_Ctrl : MonoBehaviour {
        public RoleSelectPlane_ctrl m_roleSelectPlaneCtrl = null;
        public UILabel m_lbCount = null;
        public UITexture m_texWeaponAdvancedMaterial = null;
        public UISprite m_sprWeaponAdvancedMaterial = null;
        public UILabel m_lbStars = null;//物品的星级
        public GameObject m_objMaterialCard = null; //控制武器材料是否显示的大头针
        public WeaponAdvancedMaterial m_weaponAdvancedMaterial = null; //一个武器材料的引用

        public delegate void delOpenDetial(uint id_template,bool isCard);
        /// <summary>
        /// Static, so the last setDel call serves every instance; while null, taps do nothing.
        /// </summary>
        public static delOpenDetial delegateDetail = null;

        public void OnClick()
        {
            if(delegateDetail != null)
            {
                // A resolved material reports its template id with false; otherwise the selected
                // card's template id goes out with true.
                if(m_weaponAdvancedMaterial != null)
                {
                    delegateDetail(m_weaponAdvancedMaterial.template.id,false);
                }
                else
                {
                    delegateDetail(m_roleSelectPlaneCtrl.card.idcard_template,true);
                }
            }
        }

        public static void setDel(delOpenDetial fun)
        {
          delegateDetail = fun;
        }

       
        public void Init(uint faceId,uint type,BaseUI _ui)
        {
           
            m_objMaterialCard.SetActive(true);
            // A zero faceId means no owned entry, so a material is built from the type alone; a
            // nonzero id must already be in the character's material table.
            if (faceId != 0)
            {
                m_weaponAdvancedMaterial = Global.character_.weapon_advanced_materials[faceId];
            }
            else
            {
                m_weaponAdvancedMaterial = new WeaponAdvancedMaterial(type);
            }
            m_sprWeaponAdvancedMaterial.spriteName = "weapon_material_" + m_weaponAdvancedMaterial.template.id;
            string stars = string.Empty;
            // The label repeats "star" once per star, so three stars give "starstarstar".
            for (int i = 0; i < m_weaponAdvancedMaterial.template.star; i++)
            {
                stars += "star";
            }
            m_lbStars.text = stars;
        }
}
