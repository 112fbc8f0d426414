namespace Database
{
    /// <summary>
    /// A weapon slot of a card and the weapon in it; slot 0 holds the card's main weapon.
    /// </summary>
    public class CardWeaponSlot : _character_card_weapon_slot
    {
        public Weapon m_weapon;
    }
}
