/*
 * Represents the current package, chosen by the global "charge_package" event. Init resolves the
 * package activity named by the event parameter, then the package template and its gold charge
 * entry. From these it fills the price, discount, sale window and bonus list. IsOpen tests the
 * window, and got checks whether the character's charge_package_activitys already holds this
 * activity id.
 */
using System.Collections.Generic;

namespace Database
{
    /// <summary>
    /// 限时抢购活动
    /// </summary>
    public class ChargePackage
    {
        public _charge_package_activity activity;
        public _charge_package template;
        public uint start_time;
        public uint end_time;
        public int price;
        public int price_origin;
        public int discount;
        public bool changed;
        public List<Treasure> bonuses = new List<Treasure>();
        public bool got
        {
            get
            {
                return Global.character_.charge_package_activitys.ContainsKey(activity.id);
            }
        }
        public ChargePackage()
        {
            Init();

        }

        public void Init()
        {
            _global_event _event = Global.getGlobalEvent("charge_package");
            // event_param must parse as an unsigned number, or uint.Parse throws.
            uint id = uint.Parse(_event.event_param);
            // changed is set only here, when a later Init finds a different activity id; it is
            // never cleared in this class.
            if(activity != null && activity.id != id)
            {
                changed = true;
            }
            activity = Global.getTemplate("charge_package_activity", id) as _charge_package_activity;
            if(activity != null)
            {
                template = Global.getTemplate("charge_package", activity.idcharge_package) as _charge_package;
               
                _gold_charge gc = Global.getTemplate("gold_charge", template.charge_id) as _gold_charge;
                // Writes the package's texts into the shared gold charge template, so other code
                // reading that template sees the package's name and descriptions.
                gc.desc = template.desc;
                gc.desc_detail = template.desc_detail;
                gc.name = template.name;
                price = gc.cny;
                price_origin = template.price_origin;
                // The percentage off is truncated: an original price of 30 and a price of 20 give
                // 1000 / 30 = 33.
                discount = (price_origin - price) * 100 /  price_origin;
                start_time = _event.last_refresh_time;
                end_time = _event.next_refresh_time;

                // Bonuses are cleared before refilling so that repeated Init calls do not pile up
                // entries.
                bonuses.Clear();
                for (int i = 0; i < template.m_charge_package_items.Count; i++)
                {
                    _charge_package_item cpi = template.m_charge_package_items[i];
                    this.bonuses.Add(new Treasure(cpi.type, cpi.param0, cpi.param1));
                }
            }
        }
        public bool IsOpen()
        {
            if(this.start_time > TimeUtil.Now || this.end_time < TimeUtil.Now)
            {
                return false;
            }
            return true;
        }
    }
}
