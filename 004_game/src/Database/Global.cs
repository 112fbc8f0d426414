/*
 * Holds plain data carriers for a treasure reward entry and an image reference, plus a Gem that
 * extends the character gem record with templates looked up from the global template tables. A Gem
 * built from a database record copies its fields, then resolves its gem and price templates and
 * the template of the card it is set into. The other constructor builds an unlocked gem with no
 * card from a template id. CanAdvanced counts matching free gems in the character's collection.
 */
using game.net.data.StoC;
using ProtoBuf;
using UnityEngine;

namespace Database
{
	public class TempTreasureType
	{
		public Treasure treasure;

		public int param0;

		public int count;

		public string desc;

		public string tooltip;

		/// <summary>
		/// The value passed as _param1 is stored as count.
		/// </summary>
		public TempTreasureType(Treasure _treasure, int _param0, int _param1, string _desc, string _tooltip)
		{
			this.treasure = _treasure;
			this.param0 = _param0;
			this.count = _param1;
			this.desc = _desc;
			this.tooltip = _tooltip;
		}
	}

	public class ImageMessage
	{
		public string name;

		public string url;

		public string md5;

		public uint len;

		public ImageMessage(string _name, string _url, string _md5, uint _len)
		{
			this.name = _name;
			this.url = _url;
			this.md5 = _md5;
			this.len = _len;
		}
	}

	public class Gem : _character_gem
	{
		public _gem_template template;

		public _card_template card_template;

		public _gem_price gem_price;

		public Gem(db_character_gem d)
		{
			this.Set(d);
			this.UpdateGemInfo();
			this.UpdateCardTemplate();
		}

		public Gem(byte type, int param0, int param1)
		{
			this.gem_id = param0;
			this.template = (global::Global.getTemplate("gem_template", (uint)param0) as _gem_template);
			if (this.template != null)
			{
				// Price entry is keyed by the template's star, so it stays null when no gem
				// template is found.
				this.gem_price = (global::Global.getTemplate("gem_price", this.template.star) as _gem_price);
			}
			this.locked = false;
			this.card_id = 0u;
			this.UpdateCardTemplate();
		}

		public void UpdateGemInfo()
		{
			this.template = (global::Global.getTemplate("gem_template", (uint)this.gem_id) as _gem_template);
			if (this.template != null)
			{
				this.gem_price = (global::Global.getTemplate("gem_price", this.template.star) as _gem_price);
			}
		}

		public void UpdateCardTemplate()
		{
			// Cleared first so a gem with card_id zero, or whose card is no longer owned, ends
			// with no card template.
			this.card_template = null;
			if (this.card_id != 0u && global::Global.character_.cards.ContainsKey(this.card_id))
			{
				Card card = global::Global.character_.cards[this.card_id];
				this.card_template = (global::Global.getTemplate("card_template", card.idcard_template) as _card_template);
			}
		}

		public bool CanAdvanced()
		{
			int num = 0;
			foreach (Gem current in global::Global.character_.gems.Values)
			{
				// Skips this gem itself so it is not counted as its own material.
				if (current.id != this.id)
				{
					if (current.template.type == this.template.type && current.template.star == this.template.star && current.card_id == 0u)
					{
						num++;
					}
				}
			}
			// Example: three other gems of the same type and star with no card give false, and
			// four give true.
			return num >= 4;
		}
	}
}
