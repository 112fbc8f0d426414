using System.Collections.Generic;

namespace Database
{
    /// <summary>
    /// The specialities of one card template: spec1 to spec6 of the template, each enabled when its
    /// bit in specs is set, the adviser ones (adviser_type set) in their own list, and the
    /// specialities its fashions give (fashion_specs, the one in use first).
    /// </summary>
    public class CardSpecs : _character_card_specs
    {
        public class SpecData
        {
            public _speciality m_spec;
            public bool m_isEnable = false;
            public byte m_specType;
        }

        public List<SpecData> m_cardSpecialityList = new List<SpecData>();
        public List<SpecData> m_cardAdviserSpecialityList = new List<SpecData>();
        public List<uint> fashion_specs = new List<uint>();

        public CardSpecs()
        {
        }

        public CardSpecs(game.net.data.StoC.db_character_card_specs d, List<uint> _fashion_specs)
        {
            Set(d);
            fashion_specs = _fashion_specs;
            make();
        }

        /// <summary>
        /// Opens the steps whose bits are set in _specs; steps already open stay open.
        /// </summary>
        public void newSpecs(byte _specs)
        {
            specs |= _specs;
            make();
        }

        void make()
        {
            m_cardSpecialityList.Clear();
            m_cardAdviserSpecialityList.Clear();
            _card_template ct = Global.getTemplate("card_template", idcard_template) as _card_template;
            if (ct == null)
                return;
            uint[] ids = { ct.spec1, ct.spec2, ct.spec3, ct.spec4, ct.spec5, ct.spec6 };
            for (int i = 0; i < ids.Length; i++)
            {
                _speciality spec = Global.getTemplate("speciality", ids[i]) as _speciality;
                if (spec == null)
                    continue;
                SpecData data = new SpecData();
                data.m_spec = spec;
                data.m_isEnable = (specs & (1 << i)) != 0;
                data.m_specType = spec.type;
                if (spec.adviser_type != 0)
                    m_cardAdviserSpecialityList.Add(data);
                else
                    m_cardSpecialityList.Add(data);
            }
        }
    }
}
