// The card jobs' answers (draws, growing cards, weapons, gems and crowns, fashion and voice, ratings,
// collection), from the request, the player's records and the shipped tables (db_template1.bytes).
using System;
using System.Collections.Generic;
using System.IO;
using game.net.data.CtoS;
using game.net.data.GtoC;
using game.net.data.StoC;

public partial class GameServer
{
	// The tables the client ships with, copied beside this program; read at the first need.
	static Dictionary<string, Dictionary<uint, object>> shipped;

	partial class Player
	{
		// The session the player is on (a push goes there), the next item of each package a draw gives, and the
		// cards a loop draw showed that are the player's once kept (0x239).
		public Session session;
		public Dictionary<uint, int> next_item = new Dictionary<uint, int>();
		public List<uint> loop_cards = new List<uint>();
		// The weapons, gems, honor crowns, fashions, voices, awakenings, weapon slots, collections and awaken materials
		// the player has, and the star it gave each card template (by template).
		public List<db_character_weapon> weapons = new List<db_character_weapon>();
		public List<db_character_gem> gems = new List<db_character_gem>();
		public List<db_character_honor_crown> honor_crowns = new List<db_character_honor_crown>();
		public List<db_character_card_fashion> card_fashions = new List<db_character_card_fashion>();
		public List<db_character_card_voice> card_voices = new List<db_character_card_voice>();
		public List<db_character_card_awaken> card_awakens = new List<db_character_card_awaken>();
		public List<db_character_card_awaken_spec> card_awaken_specs = new List<db_character_card_awaken_spec>();
		public List<db_character_card_weapon_slot> card_weapon_slots = new List<db_character_card_weapon_slot>();
		public List<db_character_collection> collections = new List<db_character_collection>();
		public List<db_character_awaken_material> awaken_materials = new List<db_character_awaken_material>();
		public Dictionary<uint, uint> stars = new Dictionary<uint, uint>();
	}

	// The most room for cards a player may buy to (the player's data tells the client; its own default is the same).
	const uint card_max_limit = 500;

	// The players' ratings of card templates, all players' in the order written.
	readonly List<center.CardEvaluate> evaluates = new List<center.CardEvaluate>();

	static Dictionary<uint, object> ShippedRows(string table)
	{
		lock (typeof(GameServer))
		{
			if (shipped == null)
			{
				shipped = new Dictionary<string, Dictionary<uint, object>>();
				Database.DBTemplateLoader.load(shipped, File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "db_template1.bytes")));
			}
		}
		return shipped[table];
	}

	// A new card of the template, at level 1 and the template's star, in the player's records.
	static db_character_card NewCard(Player player, uint template)
	{
		uint id = 0;
		foreach (db_character_card c in player.cards)
			id = Math.Max(id, c.id);
		object row;
		ShippedRows("card_template").TryGetValue(template, out row);
		db_character_card card = new db_character_card { id = id + 1, idcard_template = template, level = 1, star = row != null ? ((Database._card_template)row).star : 0u, get_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
		player.cards.Add(card);
		return card;
	}

	static void RemoveCards(Player player, IList<uint> ids)
	{
		player.cards.RemoveAll(c => ids.Contains(c.id));
	}

	static db_character_card FindCard(Player player, uint id)
	{
		return player.cards.Find(c => c.id == id);
	}

	// A request naming a card (or gem, or crown) the player doesn't have is answered with a failure (2), no change.
	static object Refused(object reply)
	{
		SetResult(reply, 2);
		return reply;
	}

	static Materials CardMaterials(List<game.net.data.CtoS.Material> list)
	{
		Materials m = new Materials();
		foreach (game.net.data.CtoS.Material x in list)
			m.material.Add(new game.net.data.StoC.Material { id = x.id, count = x.count });
		return m;
	}

	// The exp a card fed to a card of the template gives (Card.getProvideEXP, as Intensify_ctrl counts it): a character
	// card half its star's card_exp and 70% of the exp it has got, an exp card its star's row (100 + star), halved
	// unless of the fed card's function or function 1; other cards none.
	static int FedExp(Database._card_template to, db_character_card fodder)
	{
		Database._card_template t = (Database._card_template)ShippedRows("card_template")[fodder.idcard_template];
		object row;
		if (t.type == 1)
		{
			int got = fodder.exp;
			for (uint level = fodder.level; level > 0; level--)
				if (ShippedRows("exp").TryGetValue(t.exp_template * 1000u + level, out row))
					got += ((Database._exp)row).exp;
			return (int)Math.Floor(((Database._card_exp)ShippedRows("card_exp")[t.star]).exp * 0.5f + got * 0.7f);
		}
		if (t.type != 2)
			return 0;
		int exp = ((Database._card_exp)ShippedRows("card_exp")[100u + t.star]).exp;
		return t.function == to.function || t.function == 1 ? exp : exp / 2;
	}

	// The awaken materials a request names leave the player (those it has), and the gold it names pays for the rest.
	static void SpendAwakenMaterials(Player player, List<game.net.data.CtoS.Material> materials, uint gold)
	{
		foreach (game.net.data.CtoS.Material m in materials)
		{
			db_character_awaken_material have = player.awaken_materials.Find(a => a.id == m.id);
			if (have != null)
				have.count -= Math.Min(have.count, m.count);
		}
		Gain(player, 1, 0, -(int)gold);
	}

	static db_character_weapon WeaponOf(Player player, uint idcard)
	{
		db_character_card card = FindCard(player, idcard);
		return card == null ? null : player.weapons.Find(w => w.id == card.idweapon);
	}

	// A weapon fed cards (as IntensifyWeapon_Ctrl counts them): a weapon feeder (type 4) gives its star's row
	// (card_exp 200 + star), halved unless of the weapon's type or function 0, other cards none; the weapon goes up the
	// levels that reaches (exp rows: exp_type * 1000 + level) up to its star's level cap (weapon_exp_limit).
	static void FeedWeapon(Player player, db_character_weapon weapon, List<uint> fed)
	{
		Database._weapon_template template = (Database._weapon_template)ShippedRows("weapon_template")[weapon.idweapon_template];
		int exp = (int)weapon.exp;
		foreach (db_character_card fodder in player.cards.FindAll(c => fed.Contains(c.id)))
		{
			Database._card_template t = (Database._card_template)ShippedRows("card_template")[fodder.idcard_template];
			if (t.type != 4)
				continue;
			int given = ((Database._card_exp)ShippedRows("card_exp")[200u + t.star]).exp;
			exp += t.function == template.type || t.function == 0 ? given : given / 2;
		}
		object cap, row;
		ShippedRows("weapon_exp_limit").TryGetValue(template.star, out cap);
		uint limit = cap != null ? (uint)((Database._weapon_exp_limit)cap).level_limit : 0u;
		while (weapon.level < limit && ShippedRows("exp").TryGetValue(template.exp_type * 1000u + weapon.level, out row) && exp >= ((Database._exp)row).exp)
		{
			exp -= ((Database._exp)row).exp;
			weapon.level++;
		}
		weapon.exp = weapon.level < limit ? (uint)exp : 0u;
	}

	/// <summary>
	/// Gives the player of the account a card of the template and tells its client (push SCPlayerCard_0x31), as a
	/// reward does; returns the card's id.
	/// </summary>
	public uint GiveCard(string accname, uint template)
	{
		Player player;
		lock (players)
			player = players[accname];
		bool isnew = !player.cards.Exists(c => c.idcard_template == template);
		SCPlayerCard_0x31 push = new SCPlayerCard_0x31();
		push.cards.Add(NewCard(player, template));
		push.isnews.Add(isnew);
		Push(player.session, 0x31, push);
		return push.cards[0].id;
	}

	/// <summary>
	/// Gives the player a weapon of the template on its card and tells its client (pushes SCPlayerWeapon_0x32, then
	/// the card, SCPlayerCard_0x31); returns the weapon's id.
	/// </summary>
	public uint GiveWeapon(string accname, uint idcard, uint template)
	{
		Player player;
		lock (players)
			player = players[accname];
		db_character_weapon weapon = NewWeapon(player, template);
		db_character_card card = FindCard(player, idcard);
		card.idweapon = weapon.id;
		SCPlayerWeapon_0x32 weapons = new SCPlayerWeapon_0x32();
		weapons.weapons.Add(weapon);
		Push(player.session, 0x32, weapons);
		SCPlayerCard_0x31 cards = new SCPlayerCard_0x31();
		cards.cards.Add(card);
		cards.isnews.Add(false);
		Push(player.session, 0x31, cards);
		return weapon.id;
	}

	// A new weapon of the template, at level 1, in the player's records.
	static db_character_weapon NewWeapon(Player player, uint template)
	{
		uint id = 1;
		foreach (db_character_weapon w in player.weapons)
			id = Math.Max(id, w.id + 1);
		db_character_weapon weapon = new db_character_weapon { id = id, idweapon_template = template, level = 1 };
		player.weapons.Add(weapon);
		return weapon;
	}

	/// <summary>
	/// Gives the player a gem of the template (push SCPlayerGem_0x49) or an honor crown (push SCPlayerHonorCrown_0x4A);
	/// returns its id.
	/// </summary>
	public uint GiveGem(string accname, int template)
	{
		Player player;
		lock (players)
			player = players[accname];
		uint id = 1;
		foreach (db_character_gem g in player.gems)
			id = Math.Max(id, g.id + 1);
		SCPlayerGem_0x49 push = new SCPlayerGem_0x49();
		push.gems.Add(new db_character_gem { id = id, gem_id = template });
		player.gems.Add(push.gems[0]);
		Push(player.session, 0x49, push);
		return id;
	}

	public uint GiveHonorCrown(string accname, uint template)
	{
		Player player;
		lock (players)
			player = players[accname];
		uint id = 1;
		foreach (db_character_honor_crown h in player.honor_crowns)
			id = Math.Max(id, h.id + 1);
		SCPlayerHonorCrown_0x4A push = new SCPlayerHonorCrown_0x4A();
		push.honor_crowns.Add(new db_character_honor_crown { id = id, honor_crown_id = template, level = 1 });
		player.honor_crowns.Add(push.honor_crowns[0]);
		Push(player.session, 0x4A, push);
		return id;
	}

	partial void AddCardAnswers()
	{
		// The world's calls: card ACCOUNT TEMPLATE [STAR ADVANCED], a card of the template the player holds (grown to
		// that star and advance); weapon ACCOUNT IDCARD TEMPLATE, a weapon of the template on the player's card of that
		// id; gem ACCOUNT TEMPLATE, a gem of the template.
		player_calls["card"] = (accname, args) =>
		{
			db_character_card card = FindCard(players[accname], GiveCard(accname, uint.Parse(args[0])));
			if (args.Length > 2)
			{
				card.star = uint.Parse(args[1]);
				card.advanced = uint.Parse(args[2]);
			}
		};
		// awakenmaterial ACCOUNT ID COUNT: awaken materials of that id the player holds.
		player_calls["awakenmaterial"] = (accname, args) => players[accname].awaken_materials.Add(new db_character_awaken_material { id = uint.Parse(args[0]), count = int.Parse(args[1]) });
		player_calls["weapon"] = (accname, args) => GiveWeapon(accname, uint.Parse(args[0]), uint.Parse(args[1]));
		player_calls["gem"] = (accname, args) => GiveGem(accname, int.Parse(args[0]));
		// crown ACCOUNT TEMPLATE: an honor crown of the template.
		player_calls["crown"] = (accname, args) => GiveHonorCrown(accname, uint.Parse(args[0]));

		// The player's session (at its data or its reconnection) is kept for the pushes.
		Answerer reconnected;
		answers.TryGetValue(0xF006, out reconnected);
		answers[0xF006] = (request, reply, session) =>
		{
			reply = reconnected != null ? reconnected(request, reply, session) : reply;
			if (session.player != null)
				session.player.session = session;
			return reply;
		};
		Answerer info;
		answers.TryGetValue(0x100, out info);
		answers[0x100] = (request, reply, session) =>
		{
			reply = info != null ? info(request, reply, session) : reply;
			Player p = session.player;
			if (p == null)
				return reply;
			p.session = session;
			SCPlayerInfo_0x100 answer = (SCPlayerInfo_0x100)reply;
			answer.card_max = card_max_limit;
			answer.weapons.AddRange(p.weapons);
			answer.gems.AddRange(p.gems);
			answer.honor_crowns.AddRange(p.honor_crowns);
			answer.card_fashions.AddRange(p.card_fashions);
			answer.card_voices.AddRange(p.card_voices);
			answer.card_awakens.AddRange(p.card_awakens);
			answer.card_awaken_specs.AddRange(p.card_awaken_specs);
			answer.card_weapon_slots.AddRange(p.card_weapon_slots);
			answer.collections.AddRange(p.collections);
			answer.awaken_materials.AddRange(p.awaken_materials);
			return reply;
		};

		// A draw gives the package's items in the table's order, one a draw (the next after the player's last
		// draw from it); a loop package (is_newbie 3) only shows them until they are kept (0x239); a ticket's chosen
		// card comes as ticket_card.
		answers[0x200] = (request, reply, session) =>
		{
			CSCardDraw_0x200 draw = (CSCardDraw_0x200)request;
			SCCardDraw_0x200 answer = (SCCardDraw_0x200)reply;
			Player player = session.player;
			object activity;
			ShippedRows("card_package_activity").TryGetValue(draw.idpackage, out activity);
			uint package = activity != null ? ((Database._card_package_activity)activity).template_id : draw.idpackage;
			object template;
			ShippedRows("card_package").TryGetValue(package, out template);
			bool loop = template != null && ((Database._card_package)template).is_newbie == 3;
			List<uint> items = new List<uint>();
			foreach (Database._card_package_item item in ShippedRows("card_package_item").Values)
				if (item.card_package_id == package)
					items.Add(item.card_template_id);
			if (loop)
				player.loop_cards.Clear();
			for (int i = 0; i < draw.draw_times && items.Count > 0; i++)
			{
				int n;
				player.next_item.TryGetValue(package, out n);
				player.next_item[package] = n + 1;
				uint card = items[n % items.Count];
				if (loop)
				{
					player.loop_cards.Add(card);
					answer.loop_card_idtemplate.Add(card);
					continue;
				}
				answer.is_newcard.Add(!player.cards.Exists(c => c.idcard_template == card));
				answer.card.Add(NewCard(player, card));
			}
			if (draw.ticket_card_template_id != 0)
				answer.ticket_card = NewCard(player, draw.ticket_card_template_id);
			// A friend point draw (type 1) spends the cost it names, as HandlerCardDraw does.
			if (draw.type == 1)
				player.record.friend_point -= (int)draw.cost;
			answer.card_shard = (uint)player.record.card_shard;
			answer.first_draw = player.record.first_draw;
			answer.first_draw_ten = player.record.first_draw_ten;
			answer.first_weapon_draw = player.record.first_weapon_draw;
			answer.first_weapon_draw_ten = player.record.first_weapon_draw_ten;
			return reply;
		};
		// Keeping a loop draw gives its cards; regretting it gives nothing.
		answers[0x239] = (request, reply, session) =>
		{
			SCCardDrawSureOrRegret_0x239 answer = (SCCardDrawSureOrRegret_0x239)reply;
			Player player = session.player;
			if (!((CSCardDrawSureOrRegret_0x239)request).regret)
			{
				foreach (uint card in player.loop_cards)
				{
					answer.is_newcard.Add(!player.cards.Exists(c => c.idcard_template == card));
					answer.card.Add(NewCard(player, card));
				}
			}
			player.loop_cards.Clear();
			answer.card_shard = (uint)player.record.card_shard;
			return reply;
		};
		// The drawn cards fed to one-key star-up and recycling go (the reply names them, as the request did) into the
		// player's best card of their template (else the first fed copy stays): each copy grows it an advance, a star
		// at advance 6 below star 5 (advance 0 again); one that finds it at star 5, advance 10 pays its recycle coins
		// (recycle_template's, by the template's recycle_template * 100 + star). The grown cards come back.
		answers[0x23D] = (request, reply, session) =>
		{
			SCCardOneKeyStarUpAndRecycle_0x23D answer = (SCCardOneKeyStarUpAndRecycle_0x23D)reply;
			Player player = session.player;
			foreach (db_character_card fodder in player.cards.FindAll(c => answer.dog_food_id.Contains(c.id)))
			{
				db_character_card kept = null;
				foreach (db_character_card c in player.cards)
					if (c.idcard_template == fodder.idcard_template && !answer.dog_food_id.Contains(c.id) && (kept == null || c.star > kept.star || c.star == kept.star && c.advanced > kept.advanced))
						kept = c;
				Database._card_template t = (Database._card_template)ShippedRows("card_template")[fodder.idcard_template];
				object row;
				if (kept == null)
					answer.dog_food_id.Remove(fodder.id);
				else if (kept.star >= 5 && kept.advanced >= 10)
					answer.recycle_coin_count += ShippedRows("recycle_template").TryGetValue(t.recycle_template * 100u + t.star, out row) ? ((Database._recycle_template)row).cardinal_number : 0u;
				else if (++kept.advanced >= 6 && kept.star < 5)
				{
					kept.star++;
					kept.advanced = 0;
				}
				if (kept != null && !answer.cards.Contains(kept))
					answer.cards.Add(kept);
			}
			RemoveCards(player, answer.dog_food_id);
			player.record.recycle_coin += (int)answer.recycle_coin_count;
			foreach (db_character_card c in answer.cards)
				Console.WriteLine("[game]    card " + c.id + ": star " + c.star + ", advance " + c.advanced);
			Console.WriteLine("[game]    recycle coins " + answer.recycle_coin_count);
			return reply;
		};

		// Feeding, ranking up, compounding, selling, locking, advancing and recycling take the fed cards and
		// credit what the request counted; the card goes up the one step the request asks for.
		answers[0x202] = (request, reply, session) =>
		{
			CSCardIntensify_0x202 feed = (CSCardIntensify_0x202)request;
			SCCardIntensify_0x202 answer = (SCCardIntensify_0x202)reply;
			db_character_card card = FindCard(session.player, feed.intensifyRole);
			if (card == null || feed.dogFoodID.Count == 0)
				return Refused(reply);
			// The fed cards' exp, then the levels it reaches (exp rows: exp_template * 1000 + level) up to the card's
			// level cap, as Intensify_ctrl shows them.
			Database._card_template template = (Database._card_template)ShippedRows("card_template")[card.idcard_template];
			int exp = card.exp;
			foreach (db_character_card fodder in session.player.cards.FindAll(c => feed.dogFoodID.Contains(c.id)))
				exp += FedExp(template, fodder);
			object cap, row;
			ShippedRows("card_rank_up").TryGetValue((uint)(template.rankup_type << 24 | ((Database._card_star)ShippedRows("card_star")[template.star]).star << 8) | card.rank, out cap);
			uint limit = cap != null ? ((Database._card_rank_up)cap).level : 0u;
			while (card.level < limit && ShippedRows("exp").TryGetValue(template.exp_template * 1000u + card.level, out row) && exp >= ((Database._exp)row).exp)
			{
				exp -= ((Database._exp)row).exp;
				card.level++;
			}
			card.exp = card.level < limit ? exp : 0;
			RemoveCards(session.player, feed.dogFoodID);
			session.player.record.money -= (int)feed.money;
			answer.idcard = card.id;
			answer.card_level = card.level;
			answer.card_excess_exp = (uint)card.exp;
			answer.card_advanced = card.advanced;
			answer.sub_money = feed.money;
			return reply;
		};
		answers[0x204] = (request, reply, session) =>
		{
			CSCardRankUp_0x204 rankup = (CSCardRankUp_0x204)request;
			SCCardRankUp_0x204 answer = (SCCardRankUp_0x204)reply;
			db_character_card card = FindCard(session.player, rankup.card_id);
			if (card == null)
				return Refused(reply);
			RemoveCards(session.player, new uint[] { rankup.dog_food_id });
			session.player.record.money -= (int)rankup.money;
			answer.idcard = card.id;
			answer.rankuplevel = ++card.rank;
			answer.sub_money = rankup.money;
			answer.replace_card_id = rankup.dog_food_id;
			answer.materials = CardMaterials(rankup.materials);
			return reply;
		};
		// A compound gives the formula's product (advanced_formula's product) for its fed cards; one the player's money
		// doesn't cover is refused.
		answers[0x205] = (request, reply, session) =>
		{
			CSStuffAdvanced_0x205 compound = (CSStuffAdvanced_0x205)request;
			SCStuffAdvanced_0x205 answer = (SCStuffAdvanced_0x205)reply;
			if (session.player.record.money < compound.money)
				return Refused(reply);
			RemoveCards(session.player, compound.dog_food_id);
			answer.remove_idcard.AddRange(compound.dog_food_id);
			if (compound.idcard != 0)
			{
				RemoveCards(session.player, new uint[] { compound.idcard });
				answer.remove_idcard.Add(compound.idcard);
			}
			session.player.record.money -= (int)compound.money;
			answer.sub_money = compound.money;
			answer.materials = CardMaterials(compound.materials);
			object row;
			if (!ShippedRows("advanced_formula").TryGetValue(compound.idformula, out row))
				return reply;
			// Product type 5: a material, otherwise a card.
			Database._advanced_formula formula = (Database._advanced_formula)row;
			if (formula.product_type == 5)
			{
				answer.material_id = (uint)formula.product_id;
				answer.material_count = 1;
			}
			else
			{
				answer.id_product = NewCard(session.player, (uint)formula.product_id);
			}
			return reply;
		};
		answers[0x206] = (request, reply, session) =>
		{
			CSDisassemblyCard_0x206 sell = (CSDisassemblyCard_0x206)request;
			if (!sell.idcard.TrueForAll(id => FindCard(session.player, id) != null))
				return Refused(reply);
			RemoveCards(session.player, sell.idcard);
			session.player.record.money += (int)sell.money;
			return reply;
		};
		answers[0x211] = (request, reply, session) =>
		{
			CSSetLock_0x211 setlock = (CSSetLock_0x211)request;
			db_character_card card = FindCard(session.player, setlock.idcard);
			if (card == null)
				return Refused(reply);
			card.locked = setlock.is_lock;
			return reply;
		};
		answers[0x22F] = (request, reply, session) =>
		{
			CSRoleAdvancedAndStarUp_0x22F up = (CSRoleAdvancedAndStarUp_0x22F)request;
			SCRoleAdvancedAndStarUp_0x22F answer = (SCRoleAdvancedAndStarUp_0x22F)reply;
			db_character_card card = FindCard(session.player, up.editor_card_id);
			if (card == null)
				return Refused(reply);
			if (up.is_advanced)
			{
				RemoveCards(session.player, new uint[] { up.dog_food_id });
				card.advanced++;
			}
			else
			{
				card.star++;
			}
			answer.star = card.star;
			answer.advanced = card.advanced;
			answer.advanced_percent = card.advanced_percent;
			answer.cost = card.cost;
			return reply;
		};
		answers[0x238] = (request, reply, session) =>
		{
			CSGetRecycleCoin_0x238 recycle = (CSGetRecycleCoin_0x238)request;
			if (!recycle.idcard.TrueForAll(id => FindCard(session.player, id) != null))
				return Refused(reply);
			RemoveCards(session.player, recycle.idcard);
			session.player.record.recycle_coin += (int)recycle.recycle_coin_count;
			return reply;
		};
		// Room for cards is bought with the gold the request names: five places more, up to the most a player has.
		answers[0x137] = (request, reply, session) =>
		{
			db_character record = session.player.record;
			if (record.card_max >= card_max_limit)
				return Refused(reply);
			record.card_max = Math.Min(record.card_max + 5, card_max_limit);
			((SCCardMaxBuy_0x137)reply).consume = Paid(session.player, ((CSCardMaxBuy_0x137)request).consume);
			((SCCardMaxBuy_0x137)reply).card_max = record.card_max;
			return reply;
		};
		answers[0x70A] = (request, reply, session) =>
		{
			CSCardAwakenUnlock_0x70A awaken = (CSCardAwakenUnlock_0x70A)request;
			SCCardAwakenUnlock_0x70A answer = (SCCardAwakenUnlock_0x70A)reply;
			db_character_card card = FindCard(session.player, awaken.idcard);
			if (card == null)
				return Refused(reply);
			db_character_card_awaken rank = session.player.card_awakens.Find(a => a.idcard_template == card.idcard_template);
			if (rank == null)
				session.player.card_awakens.Add(rank = new db_character_card_awaken { idcard_template = card.idcard_template });
			SpendAwakenMaterials(session.player, awaken.materials, awaken.gold);
			answer.idcard_template = card.idcard_template;
			answer.rank = ++rank.rank;
			answer.materials = CardMaterials(awaken.materials);
			return reply;
		};
		// A speciality of the awakened rank (awaken_spec's row of the card's template and that rank) goes up a level.
		answers[0x70B] = (request, reply, session) =>
		{
			CSCardAwakenRankup_0x70B rankup = (CSCardAwakenRankup_0x70B)request;
			SCCardAwakenRankup_0x70B answer = (SCCardAwakenRankup_0x70B)reply;
			db_character_card card = FindCard(session.player, rankup.idcard);
			if (card == null)
				return Refused(reply);
			uint spec = 0;
			foreach (Database._awaken_spec row in ShippedRows("awaken_spec").Values)
				if (row.idcard_template == card.idcard_template && row.rank == rankup.spec_rank)
					spec = row.id;
			db_character_card_awaken_spec level = session.player.card_awaken_specs.Find(a => a.awaken_spec_id == spec);
			if (level == null)
				session.player.card_awaken_specs.Add(level = new db_character_card_awaken_spec { awaken_spec_id = spec, idcard_template = card.idcard_template });
			SpendAwakenMaterials(session.player, rankup.materials, rankup.gold);
			answer.card_awaken_spec_id = spec;
			answer.spec_level = ++level.level;
			answer.materials = CardMaterials(rankup.materials);
			return reply;
		};

		// A weapon is fed, advanced or starred up on its card; the fed cards go.
		answers[0x208] = (request, reply, session) =>
		{
			CSWeaponIntensify_0x208 feed = (CSWeaponIntensify_0x208)request;
			SCWeaponIntensify_0x208 answer = (SCWeaponIntensify_0x208)reply;
			if (FindCard(session.player, feed.idcard_owner) == null)
				return Refused(reply);
			db_character_weapon weapon = WeaponOf(session.player, feed.idcard_owner);
			if (weapon != null)
				FeedWeapon(session.player, weapon, feed.dog_food_id);
			RemoveCards(session.player, feed.dog_food_id);
			session.player.record.money -= (int)feed.money;
			answer.idcard = feed.idcard_owner;
			answer.sub_money = feed.money;
			answer.level = weapon != null ? weapon.level : 1u;
			answer.excessExp = weapon != null ? weapon.exp : 0u;
			if (weapon != null)
				Console.WriteLine("[game]    weapon " + weapon.id + ": level " + weapon.level + ", exp " + weapon.exp);
			return reply;
		};
		answers[0x213] = (request, reply, session) =>
		{
			CSWeaponAdcanced_0x213 advance = (CSWeaponAdcanced_0x213)request;
			SCWeaponAdcanced_0x213 answer = (SCWeaponAdcanced_0x213)reply;
			db_character_weapon weapon = WeaponOf(session.player, advance.card_id);
			if (FindCard(session.player, advance.card_id) == null)
				return Refused(reply);
			// The weapon becomes the fed weapon card's weapon (its own, else its template's), at the level it had.
			db_character_card fed = FindCard(session.player, advance.advanced_card_id);
			if (weapon != null && fed != null && !advance.isbaptize)
			{
				db_character_weapon given = WeaponOf(session.player, fed.id);
				weapon.idweapon_template = given != null ? given.idweapon_template : ((Database._card_template)ShippedRows("card_template")[fed.idcard_template]).weapon;
			}
			RemoveCards(session.player, new uint[] { advance.advanced_card_id });
			session.player.record.money -= (int)advance.money;
			answer.idcard = advance.card_id;
			answer.sub_money = advance.money;
			answer.materials = CardMaterials(advance.dog_food_id);
			if (weapon != null)
			{
				answer.weapons.Add(weapon);
				answer.weapon_id = weapon.id;
				answer.level = weapon.level;
				answer.exp = weapon.exp;
			}
			return reply;
		};
		answers[0x244] = (request, reply, session) =>
		{
			CSWeaponStarUp_0x244 starup = (CSWeaponStarUp_0x244)request;
			SCWeaponStarUp_0x244 answer = (SCWeaponStarUp_0x244)reply;
			if (FindCard(session.player, starup.card_id) == null)
				return Refused(reply);
			RemoveCards(session.player, starup.dog_food_card_id);
			session.player.record.money -= (int)starup.money;
			answer.idcard = starup.card_id;
			answer.sub_money = starup.money;
			answer.dog_food_id.AddRange(starup.dog_food_card_id);
			answer.materials = CardMaterials(starup.weapon_material);
			answer.weapon = WeaponOf(session.player, starup.card_id);
			return reply;
		};
		// A card's next weapon slot opens (slot ids in order from 1), with a new weapon of the card's template's weapon
		// (pushed, SCPlayerWeapon_0x32); equipping a slot makes its weapon the card's.
		answers[0x717] = (request, reply, session) =>
		{
			uint idcard = ((CSCardWeaponSlotUnlock_0x717)request).cardid;
			db_character_card card = FindCard(session.player, idcard);
			if (card == null)
				return Refused(reply);
			SCPlayerWeapon_0x32 weapons = new SCPlayerWeapon_0x32();
			weapons.weapons.Add(NewWeapon(session.player, ((Database._card_template)ShippedRows("card_template")[card.idcard_template]).weapon));
			Push(session, 0x32, weapons);
			db_character_card_weapon_slot slot = new db_character_card_weapon_slot { idcard = idcard, idweapon_slot_template = (uint)session.player.card_weapon_slots.FindAll(w => w.idcard == idcard).Count + 1, idweapon = weapons.weapons[0].id };
			session.player.card_weapon_slots.Add(slot);
			((SCCardWeaponSlotUnlock_0x717)reply).card_weapon_slot = slot;
			return reply;
		};
		answers[0x718] = (request, reply, session) =>
		{
			CSCardWeaponSlotEquip_0x718 equip = (CSCardWeaponSlotEquip_0x718)request;
			db_character_card card = FindCard(session.player, equip.cardid);
			if (card == null)
				return Refused(reply);
			db_character_card_weapon_slot slot = session.player.card_weapon_slots.Find(w => w.idcard == equip.cardid && w.idweapon_slot_template == equip.weapon_slot_id);
			card.active_weapon_slot = equip.weapon_slot_id;
			if (slot != null)
				card.idweapon = slot.idweapon;
			((SCCardWeaponSlotEquip_0x718)reply).weaponid = card.idweapon;
			return reply;
		};
		answers[0x214] = (request, reply, session) =>
		{
			CSWeaponFinalSelect_0x214 select = (CSWeaponFinalSelect_0x214)request;
			SCWeaponFinalSelect_0x214 answer = (SCWeaponFinalSelect_0x214)reply;
			db_character_weapon weapon = WeaponOf(session.player, select.card_id);
			if (weapon == null)
				return Refused(reply);
			answer.idcard = select.card_id;
			answer.weapon_id = weapon.id;
			answer.level = weapon.level;
			answer.exp = weapon.exp;
			answer.isoriginal = select.is_save_original;
			return reply;
		};

		// Gems and crowns go on and off cards, are locked, fed (to the gem's next template, gem_template's
		// upgrade_gem_id) and sold, the gold the request names spent or credited (as the handlers count it); a crown
		// goes up a level.
		answers[0x23E] = (request, reply, session) =>
		{
			CSCardEquipGem_0x23E equip = (CSCardEquipGem_0x23E)request;
			db_character_gem gem = session.player.gems.Find(g => g.id == equip.gem_id);
			db_character_card card = FindCard(session.player, equip.card_id);
			if (gem == null || card == null)
				return Refused(reply);
			// The gem goes in (or out of) the card's slot of its type (gem_template's type 1 to 5: gem_hp, gem_attack,
			// gem_defence, gem_nirvana, gem_protection); the gem the slot held is freed.
			string name = new string[] { "gem_hp", "gem_attack", "gem_defence", "gem_nirvana", "gem_protection" }[((Database._gem_template)ShippedRows("gem_template")[(uint)gem.gem_id]).type - 1];
			System.Reflection.MemberInfo slot = Members(typeof(db_character_card)).Find(m => m.Name == name);
			db_character_gem held = session.player.gems.Find(g => g.id == (uint)Get(slot, card));
			if (held != null)
				held.card_id = 0;
			Set(slot, card, equip.is_equip ? gem.id : 0u);
			gem.card_id = equip.is_equip ? equip.card_id : 0;
			Console.WriteLine("[game]    card " + card.id + ": " + name + " " + Get(slot, card));
			session.player.record.gold -= (int)equip.money;
			return reply;
		};
		answers[0x23F] = (request, reply, session) =>
		{
			CSGemAdvanced_0x23F feed = (CSGemAdvanced_0x23F)request;
			SCGemAdvanced_0x23F answer = (SCGemAdvanced_0x23F)reply;
			db_character_gem gem = session.player.gems.Find(g => g.id == feed.gem_id);
			if (gem == null)
				return Refused(reply);
			session.player.gems.RemoveAll(g => feed.gem_food_id.Contains(g.id));
			session.player.record.gold -= (int)feed.money;
			object template;
			if (ShippedRows("gem_template").TryGetValue((uint)gem.gem_id, out template) && ((Database._gem_template)template).upgrade_gem_id != 0)
				gem.gem_id = (int)((Database._gem_template)template).upgrade_gem_id;
			answer.id = gem.id;
			answer.gem_id = (uint)gem.gem_id;
			return reply;
		};
		answers[0x242] = (request, reply, session) =>
		{
			CSGemDisassembly_0x242 sell = (CSGemDisassembly_0x242)request;
			if (!sell.idgem.TrueForAll(id => session.player.gems.Exists(g => g.id == id)))
				return Refused(reply);
			session.player.gems.RemoveAll(g => sell.idgem.Contains(g.id));
			session.player.record.gold += (int)sell.money;
			return reply;
		};
		answers[0x243] = (request, reply, session) =>
		{
			CSSetGemLock_0x243 setlock = (CSSetGemLock_0x243)request;
			db_character_gem gem = session.player.gems.Find(g => g.id == setlock.idgem);
			if (gem == null)
				return Refused(reply);
			gem.locked = setlock.is_lock;
			return reply;
		};
		answers[0x240] = (request, reply, session) =>
		{
			CSCardEquipHonor_0x240 equip = (CSCardEquipHonor_0x240)request;
			db_character_honor_crown crown = session.player.honor_crowns.Find(h => h.id == equip.honor_id);
			db_character_card card = FindCard(session.player, equip.card_id);
			if (crown == null || card == null)
				return Refused(reply);
			crown.card_id = equip.is_equip ? equip.card_id : 0;
			card.honor_crown_id = equip.is_equip ? equip.honor_id : 0;
			return reply;
		};
		answers[0x241] = (request, reply, session) =>
		{
			CSHonorAdvanced_0x241 advance = (CSHonorAdvanced_0x241)request;
			db_character_honor_crown crown = session.player.honor_crowns.Find(h => h.id == advance.honor_id);
			if (crown == null)
				return Refused(reply);
			crown.level++;
			session.player.record.honor_stive -= (int)advance.honor_stive;
			((SCHonorAdvanced_0x241)reply).honor_stive = (int)advance.honor_stive;
			return reply;
		};

		// An outfit is worn (the template's other outfits come off) or bought (it is the player's, the cost
		// the request names is spent); a card's voice language is set.
		answers[0x16B] = (request, reply, session) =>
		{
			CSCardFashionUse_0x16B use = (CSCardFashionUse_0x16B)request;
			foreach (db_character_card_fashion f in session.player.card_fashions)
			{
				object template;
				if (ShippedRows("card_fashion").TryGetValue(f.id, out template) && ((Database._card_fashion)template).idcard_template == use.idcard_template)
					f.in_use = f.id == use.idcard_fashion;
			}
			return reply;
		};
		answers[0x16C] = (request, reply, session) =>
		{
			CSCardFashionBuy_0x16C buy = (CSCardFashionBuy_0x16C)request;
			SCCardFashionBuy_0x16C answer = (SCCardFashionBuy_0x16C)reply;
			if (!session.player.card_fashions.Exists(f => f.id == buy.id))
				session.player.card_fashions.Add(new db_character_card_fashion { id = buy.id });
			if (buy.consume != null)
				answer.consume = new game.net.data.StoC.Consume { type = buy.consume.type, count = buy.consume.count, param0 = buy.consume.param0 };
			// Treasure type 63: an outfit (Character.addBonus).
			answer.bonus = new game.net.data.StoC.Treasure { type = 63, param0 = (int)buy.id, param1 = 1 };
			return reply;
		};
		answers[0x16D] = (request, reply, session) =>
		{
			CSCardVoice_0x16D voice = (CSCardVoice_0x16D)request;
			session.player.card_voices.RemoveAll(v => v.idcard_template == voice.idcard_template);
			session.player.card_voices.Add(new db_character_card_voice { idcard_template = voice.idcard_template, idcard_voice_language = voice.idcard_voice_language, use_special = voice.use_special });
			return reply;
		};

		// The players' comments on a card template and the stars they gave it.
		answers[0x226] = (request, reply, session) =>
		{
			CSSubmitCardTemplateEvaluate_0x226 submit = (CSSubmitCardTemplateEvaluate_0x226)request;
			db_character record = session.player.record;
			center.CardEvaluate evaluate = new center.CardEvaluate { idcard_template = submit.id_template, iduser = record.id, name = record.name, level = (uint)record.level, text = submit.text, uploading_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
			lock (evaluates)
			{
				evaluate.id = (uint)evaluates.Count + 1;
				evaluates.Add(evaluate);
			}
			((SCSubmitCardTemplateEvaluate_0x226)reply).card_evaluate_random = new db_card_evaluate { idtemplate = evaluate.idcard_template, id = evaluate.id, iduser = evaluate.iduser, name = evaluate.name, level = evaluate.level, text = evaluate.text, uploading_time = evaluate.uploading_time };
			return reply;
		};
		answers[0x227] = (request, reply, session) =>
		{
			CSFlowerOrEgg_0x227 vote = (CSFlowerOrEgg_0x227)request;
			SCFlowerOrEgg_0x227 answer = (SCFlowerOrEgg_0x227)reply;
			center.CardEvaluate evaluate;
			lock (evaluates)
				evaluate = evaluates.Find(e => e.id == vote.cardtemplate_evaluate_id);
			if (evaluate == null)
				return Refused(reply);
			if (vote.is_flower)
				evaluate.flower++;
			else
				evaluate.egg++;
			answer.id = evaluate.id;
			answer.idcard_template = evaluate.idcard_template;
			return reply;
		};
		// The template's comments from start_idx, newest first (in the order written for the recommended ones), with
		// its stars, as the bytes of center.CardEvaluates.
		answers[0x228] = (request, reply, session) =>
		{
			CSGetCardEvaluate_0x228 get = (CSGetCardEvaluate_0x228)request;
			SCCardEvaluates_0x228 answer = (SCCardEvaluates_0x228)reply;
			center.CardEvaluates all = EvaluatesOf(get.id_template, session.player);
			List<center.CardEvaluate> page = get.is_get_recommend ? all.card_evaluates_recommend : all.card_evaluates_time;
			page.RemoveRange(0, Math.Min((int)get.start_idx, page.Count));
			MemoryStream bytes = new MemoryStream();
			model.Serialize(bytes, all);
			answer.card_evaluates = bytes.ToArray();
			answer.is_recommend = get.is_get_recommend;
			return reply;
		};
		answers[0x229] = (request, reply, session) =>
		{
			CSCardEvaluateStar_0x229 star = (CSCardEvaluateStar_0x229)request;
			session.player.stars[star.id_template] = star.star_count;
			((SCCardEvaluateStar_0x229)reply).average_star = EvaluatesOf(star.id_template, session.player).average_star;
			return reply;
		};
		answers[0x22B] = (request, reply, session) =>
		{
			CSHaveSubmitOdds_0x22B have = (CSHaveSubmitOdds_0x22B)request;
			SCHaveSubmitOdds_0x22B answer = (SCHaveSubmitOdds_0x22B)reply;
			center.CardEvaluates all = EvaluatesOf(have.id_template, session.player);
			answer.star_count = all.my_star;
			answer.have_submit_card_evaluate = all.has_evaluate;
			return reply;
		};

		// The collection is the player's cards (each template's best level and star); a finished collection
		// gives its drop (collection_drop of the collection's drop_id) to the player.
		answers[0x119] = (request, reply, session) =>
		{
			SCCollectionEnter_0x119 answer = (SCCollectionEnter_0x119)reply;
			HashSet<uint> templates = new HashSet<uint>();
			foreach (db_character_card card in session.player.cards)
			{
				templates.Add(card.idcard_template);
				// Accomplishment 7: a card's level, 32: its star (param0 the template).
				answer.accomplishs.Add(new db_character_accomplish { type = 7, param0 = (int)card.idcard_template, param1 = (int)card.level });
				answer.accomplishs.Add(new db_character_accomplish { type = 32, param0 = (int)card.idcard_template, param1 = (int)card.star });
			}
			answer.point = session.player.record.collection_score;
			answer.card_count = templates.Count;
			return reply;
		};
		answers[0x118] = (request, reply, session) =>
		{
			uint id = ((CSCollectionFinish_0x118)request).idcollection;
			object collection;
			if (!ShippedRows("collection").TryGetValue(id, out collection) || session.player.collections.Exists(c => c.id == id))
				return Refused(reply);
			session.player.collections.Add(new db_character_collection { id = id, finished = true });
			object drop;
			if (ShippedRows("collection_drop").TryGetValue(((Database._collection)collection).drop_id, out drop))
			{
				Database._collection_drop d = (Database._collection_drop)drop;
				((SCCollectionFinish_0x118)reply).bonus = new game.net.data.StoC.Treasure { type = d.type, param0 = d.param0, param1 = d.param1 };
				GiveTreasure(session.player, ((SCCollectionFinish_0x118)reply).bonus);
			}
			return reply;
		};
		// The players by collection score, as the bytes of center.CollectionRankUsers, and the player's own place.
		answers[0x151] = (request, reply, session) =>
		{
			SCCollectionRanklist_0x151 answer = (SCCollectionRanklist_0x151)reply;
			List<db_character> all = new List<db_character>();
			lock (players)
				foreach (Player p in players.Values)
					all.Add(p.record);
			all.Sort((a, b) => b.collection_score.CompareTo(a.collection_score));
			center.CollectionRankUsers ranks = new center.CollectionRankUsers();
			for (int i = 0; i < all.Count; i++)
			{
				ranks.rank_users.Add(new center.CollectionRankUser { rank = (uint)i + 1, iduser = all[i].id, name = all[i].name, level = (uint)all[i].level, point = (uint)all[i].collection_score, card_count = (uint)all[i].collection_card_count });
				if (all[i] == session.player.record)
					answer.me = new SCCollectionRanklist_0x151.CollectionUser { id = all[i].id, name = all[i].name, level = all[i].level, point = all[i].collection_score, index = i + 1, card_count = all[i].collection_card_count };
			}
			MemoryStream bytes = new MemoryStream();
			model.Serialize(bytes, ranks);
			answer.rank_users = bytes.ToArray();
			answer.time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			return reply;
		};
	}

	// A card template's comments and stars: all players' comments, the newest first and in the order written, the
	// stars the players gave it and the player's own.
	center.CardEvaluates EvaluatesOf(uint template, Player player)
	{
		center.CardEvaluates all = new center.CardEvaluates { idcard_template = template };
		lock (evaluates)
			foreach (center.CardEvaluate e in evaluates)
				if (e.idcard_template == template)
				{
					all.card_evaluates_recommend.Add(e);
					all.card_evaluates_time.Insert(0, e);
					all.has_evaluate |= e.iduser == player.record.id;
				}
		all.evaluate_count = (uint)all.card_evaluates_time.Count;
		uint sum = 0, count = 0;
		lock (players)
			foreach (Player p in players.Values)
			{
				uint star;
				if (!p.stars.TryGetValue(template, out star) || star == 0)
					continue;
				sum += star;
				count++;
				if (star == 5) all.five_star_count++;
				else if (star == 4) all.four_star_count++;
				else if (star == 3) all.three_star_count++;
				else if (star == 2) all.two_star_count++;
				else all.one_star_count++;
			}
		all.average_star = count == 0 ? 0 : sum / count;
		uint mine;
		player.stars.TryGetValue(template, out mine);
		all.my_star = mine;
		return all;
	}
}
