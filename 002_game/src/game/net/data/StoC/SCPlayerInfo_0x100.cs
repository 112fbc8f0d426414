/*
 * Bundles a player's full state from the server into one protobuf-net message: a required
 * character record, many repeated collections of per-player records, a few optional nested
 * records, and scalar counters, versions and flags. protobuf-net fills it by matching each field
 * number on the wire to a ProtoMember tag, adding items to the getter-only lists and setting the
 * other properties. Every optional scalar and nested record has a DefaultValue, and a value equal
 * to it is left out when writing. Readers therefore see 0, false or null for anything the sender
 * omitted. Fields whose numbers match no member here go to the extension object instead of being
 * lost.
 */
namespace game.net.data.StoC
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCPlayerInfo_0x100")]
	public partial class SCPlayerInfo_0x100 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor. The field
		/// initializers have already allocated every list, so a new or freshly read message has
		/// empty collections, never null ones. The class is partial, so members declared elsewhere
		/// must not reuse any tag number taken here.
		/// </summary>
		public SCPlayerInfo_0x100() {}
		
		/// <summary>
		/// Required and without DefaultValue, so protobuf-net always writes field 1; a new instance
		/// holds null here until it is assigned.
		/// </summary>
		private db_character _playerInfo;
		/// <summary>
		/// A nested record is length-delimited (wire type 2), so its key byte is (1 &lt;&lt; 3) | 2
		/// = 10, followed by the body length and then the body.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		/// <summary>
		/// Each repeated member is a readonly field behind a getter with no setter, so protobuf-net
		/// cannot swap the list and instead adds decoded elements to this instance in wire order.
		/// Reading into a message that already holds items appends to them, so clear the lists
		/// before reusing an instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_campaign> _campaigns = new global::System.Collections.Generic.List<db_character_campaign>();
		/// <summary>
		/// Not packed: each campaign is written as its own length-delimited entry under tag 2. An
		/// empty list writes nothing, which a reader cannot tell apart from a list the sender never
		/// filled.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"campaigns", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_campaign> campaigns
		{
			get { return _campaigns; }
		}
  
		/// <summary>
		/// The getter hands out the live list, so code that keeps the reference and edits it later
		/// changes this message too.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_card> _cards = new global::System.Collections.Generic.List<db_character_card>();
		[global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card> cards
		{
			get { return _cards; }
		}
  
		/// <summary>
		/// Keys for tags 1 to 15 fit in one byte; citys uses (4 &lt;&lt; 3) | 2 = 34, and that byte
		/// is paid once per element.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_city> _citys = new global::System.Collections.Generic.List<db_character_city>();
		[global::ProtoBuf.ProtoMember(4, Name=@"citys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_city> citys
		{
			get { return _citys; }
		}
  
		private readonly global::System.Collections.Generic.List<Quest> _quests = new global::System.Collections.Generic.List<Quest>();
		[global::ProtoBuf.ProtoMember(5, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Quest> quests
		{
			get { return _quests; }
		}
  
		/// <summary>
		/// Nothing here removes duplicates: two equal weapon records on the wire give two entries
		/// in this list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_weapon> _weapons = new global::System.Collections.Generic.List<db_character_weapon>();
		[global::ProtoBuf.ProtoMember(6, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_weapon> weapons
		{
			get { return _weapons; }
		}
  
		/// <summary>
		/// The message sets no upper bound on how many team records this list may hold.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_team> _teams = new global::System.Collections.Generic.List<db_character_team>();
		[global::ProtoBuf.ProtoMember(7, Name=@"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_team> teams
		{
			get { return _teams; }
		}
  
		/// <summary>
		/// Each entry's body length is a varint prefix: a 100-byte record needs one length byte, a
		/// 200-byte record needs two.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_card_package> _card_packages = new global::System.Collections.Generic.List<db_character_card_package>();
		[global::ProtoBuf.ProtoMember(8, Name=@"card_packages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card_package> card_packages
		{
			get { return _card_packages; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_campaign_category> _campaign_categorys = new global::System.Collections.Generic.List<db_character_campaign_category>();
		[global::ProtoBuf.ProtoMember(9, Name=@"campaign_categorys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_campaign_category> campaign_categorys
		{
			get { return _campaign_categorys; }
		}
  
		/// <summary>
		/// Optional nested record: null is not written, and a message without field 10 leaves
		/// signin null, so readers must check for null before use.
		/// </summary>
		private db_character_signin _signin;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"signin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(db_character_signin))]
		public db_character_signin signin
		{
			get { return _signin; }
			set { _signin = value; }
		}
		private readonly global::System.Collections.Generic.List<db_character_buddy> _buddys = new global::System.Collections.Generic.List<db_character_buddy>();
		[global::ProtoBuf.ProtoMember(11, Name=@"buddys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_buddy> buddys
		{
			get { return _buddys; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_rankup_material> _rankup_materials = new global::System.Collections.Generic.List<db_character_rankup_material>();
		[global::ProtoBuf.ProtoMember(12, Name=@"rankup_materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_rankup_material> rankup_materials
		{
			get { return _rankup_materials; }
		}
  
		/// <summary>
		/// Because the field is readonly, it keeps the same List object for the life of the
		/// message, so a reference taken before a read still sees the decoded items.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_training> _trainings = new global::System.Collections.Generic.List<db_character_training>();
		[global::ProtoBuf.ProtoMember(13, Name=@"trainings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_training> trainings
		{
			get { return _trainings; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_talent> _talents = new global::System.Collections.Generic.List<db_character_talent>();
		[global::ProtoBuf.ProtoMember(14, Name=@"talents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_talent> talents
		{
			get { return _talents; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_weapon_enchant> _weapon_enchants = new global::System.Collections.Generic.List<db_character_weapon_enchant>();
		[global::ProtoBuf.ProtoMember(15, Name=@"weapon_enchants", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_weapon_enchant> weapon_enchants
		{
			get { return _weapon_enchants; }
		}
  
		/// <summary>
		/// From tag 16 on, keys take two bytes: (16 &lt;&lt; 3) | 2 = 130 is above 127, and that
		/// cost repeats for every achievement in the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_achievement> _achievements = new global::System.Collections.Generic.List<db_character_achievement>();
		[global::ProtoBuf.ProtoMember(16, Name=@"achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_achievement> achievements
		{
			get { return _achievements; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_system> _systems = new global::System.Collections.Generic.List<db_character_system>();
		[global::ProtoBuf.ProtoMember(17, Name=@"systems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_system> systems
		{
			get { return _systems; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_advanced_formula> _advanced_formulas = new global::System.Collections.Generic.List<db_character_advanced_formula>();
		/// <summary>
		/// Tags need not run in sequence, but each number must stay bound to the same member on
		/// both ends. Renaming a property changes nothing on the wire; renumbering it breaks
		/// decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, Name=@"advanced_formulas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_advanced_formula> advanced_formulas
		{
			get { return _advanced_formulas; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_card_specs> _card_specss = new global::System.Collections.Generic.List<db_character_card_specs>();
		[global::ProtoBuf.ProtoMember(20, Name=@"card_specss", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card_specs> card_specss
		{
			get { return _card_specss; }
		}
  
		/// <summary>
		/// DataFormat.Default on a message type means a length-delimited sub-message; group
		/// encoding is not used here.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_card_package_item> _card_package_items = new global::System.Collections.Generic.List<db_character_card_package_item>();
		[global::ProtoBuf.ProtoMember(21, Name=@"card_package_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card_package_item> card_package_items
		{
			get { return _card_package_items; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_activity> _activitys = new global::System.Collections.Generic.List<db_character_activity>();
		[global::ProtoBuf.ProtoMember(22, Name=@"activitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_activity> activitys
		{
			get { return _activitys; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_training_seat> _training_seats = new global::System.Collections.Generic.List<db_character_training_seat>();
		[global::ProtoBuf.ProtoMember(23, Name=@"training_seats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_training_seat> training_seats
		{
			get { return _training_seats; }
		}
  
		/// <summary>
		/// The Name strings mirror the property names and do not appear in the binary encoding;
		/// only the tag number 24 does.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_scenario> _scenarios = new global::System.Collections.Generic.List<db_character_scenario>();
		[global::ProtoBuf.ProtoMember(24, Name=@"scenarios", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_scenario> scenarios
		{
			get { return _scenarios; }
		}
  
		/// <summary>
		/// TwosComplement on a uint is a plain varint. A value of 0 equals the DefaultValue and is
		/// skipped, while 5 is written as the key 25 &lt;&lt; 3 = 200 (two bytes) plus one value
		/// byte.
		/// </summary>
		private uint _mail_count;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"mail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mail_count
		{
			get { return _mail_count; }
			set { _mail_count = value; }
		}
		/// <summary>
		/// A bool is written as a one-byte varint, and only when true. False matches the
		/// DefaultValue and is omitted, so an absent field and an explicit false read back the
		/// same.
		/// </summary>
		private bool _is_battling;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"is_battling", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_battling
		{
			get { return _is_battling; }
			set { _is_battling = value; }
		}
		/// <summary>
		/// A longer list means a larger payload: ten teaching records cost ten keys, ten length
		/// prefixes and ten bodies.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_teaching> _teachings = new global::System.Collections.Generic.List<db_character_teaching>();
		[global::ProtoBuf.ProtoMember(27, Name=@"teachings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_teaching> teachings
		{
			get { return _teachings; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_arena_shop> _arena_shops = new global::System.Collections.Generic.List<db_character_arena_shop>();
		[global::ProtoBuf.ProtoMember(28, Name=@"arena_shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_arena_shop> arena_shops
		{
			get { return _arena_shops; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_mystery_shop> _mystery_shops = new global::System.Collections.Generic.List<db_character_mystery_shop>();
		[global::ProtoBuf.ProtoMember(29, Name=@"mystery_shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_mystery_shop> mystery_shops
		{
			get { return _mystery_shops; }
		}
  
		/// <summary>
		/// Varint size grows with the value: up to 127 takes one byte, 300 takes two (0xAC 0x02),
		/// and the uint maximum 4294967295 takes five.
		/// </summary>
		private uint _server_version;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"server_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint server_version
		{
			get { return _server_version; }
			set { _server_version = value; }
		}
		/// <summary>
		/// Element types such as CharacterEventBoss are encoded with their own contracts; this
		/// class only frames each one with tag 31 and a length.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CharacterEventBoss> _event_bosss = new global::System.Collections.Generic.List<CharacterEventBoss>();
		[global::ProtoBuf.ProtoMember(31, Name=@"event_bosss", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CharacterEventBoss> event_bosss
		{
			get { return _event_bosss; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_buy> _buys = new global::System.Collections.Generic.List<db_character_buy>();
		[global::ProtoBuf.ProtoMember(32, Name=@"buys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_buy> buys
		{
			get { return _buys; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_collection> _collections = new global::System.Collections.Generic.List<db_character_collection>();
		[global::ProtoBuf.ProtoMember(33, Name=@"collections", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_collection> collections
		{
			get { return _collections; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_weapon_advanced_material> _weapon_advanced_materials = new global::System.Collections.Generic.List<db_character_weapon_advanced_material>();
		[global::ProtoBuf.ProtoMember(34, Name=@"weapon_advanced_materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_weapon_advanced_material> weapon_advanced_materials
		{
			get { return _weapon_advanced_materials; }
		}
  
		/// <summary>
		/// Like is_battling, this flag costs three bytes when true (a two-byte key for tag 35 plus
		/// the value) and nothing when false.
		/// </summary>
		private bool _tournament_red;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"tournament_red", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool tournament_red
		{
			get { return _tournament_red; }
			set { _tournament_red = value; }
		}
		private readonly global::System.Collections.Generic.List<db_character_activity_award> _activity_award = new global::System.Collections.Generic.List<db_character_activity_award>();
		[global::ProtoBuf.ProtoMember(36, Name=@"activity_award", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_activity_award> activity_award
		{
			get { return _activity_award; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_activity_weapon> _activity_weapon = new global::System.Collections.Generic.List<db_character_activity_weapon>();
		[global::ProtoBuf.ProtoMember(37, Name=@"activity_weapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_activity_weapon> activity_weapon
		{
			get { return _activity_weapon; }
		}
  
		/// <summary>
		/// Unlike the flags nearby, this is a uint, so any value from 0 to 4294967295 can be
		/// carried; 0 is not sent.
		/// </summary>
		private uint _arena_open;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"arena_open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint arena_open
		{
			get { return _arena_open; }
			set { _arena_open = value; }
		}
		private readonly global::System.Collections.Generic.List<db_character_treasure> _treasures = new global::System.Collections.Generic.List<db_character_treasure>();
		[global::ProtoBuf.ProtoMember(39, Name=@"treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_treasure> treasures
		{
			get { return _treasures; }
		}
  
		/// <summary>
		/// Handled like signin: when fate_encounter is null nothing is sent for field 40, and the
		/// reader then sees null.
		/// </summary>
		private db_character_fate_encounter _fate_encounter;
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"fate_encounter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(db_character_fate_encounter))]
		public db_character_fate_encounter fate_encounter
		{
			get { return _fate_encounter; }
			set { _fate_encounter = value; }
		}
		private readonly global::System.Collections.Generic.List<db_character_accomplish> _quest_accomplishs = new global::System.Collections.Generic.List<db_character_accomplish>();
		[global::ProtoBuf.ProtoMember(41, Name=@"quest_accomplishs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_accomplish> quest_accomplishs
		{
			get { return _quest_accomplishs; }
		}
  
		/// <summary>
		/// The version scalars use DefaultValue 0, so a sender that never set asset_version and one
		/// that set it to 0 produce identical bytes.
		/// </summary>
		private uint _asset_version;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"asset_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint asset_version
		{
			get { return _asset_version; }
			set { _asset_version = value; }
		}
		/// <summary>
		/// Each version field is independent: setting notice_version writes only tag 43 and leaves
		/// asset_version and server_version as they were.
		/// </summary>
		private uint _notice_version;
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"notice_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint notice_version
		{
			get { return _notice_version; }
			set { _notice_version = value; }
		}
		/// <summary>
		/// Tags 45 to 51 are separate lists. Nothing in this class links an entry in one list to an
		/// entry in another, so any matching between them is done by the code that reads them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_strategy_city> _strategy_citys = new global::System.Collections.Generic.List<db_character_strategy_city>();
		[global::ProtoBuf.ProtoMember(45, Name=@"strategy_citys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_strategy_city> strategy_citys
		{
			get { return _strategy_citys; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_strategy_team> _strategy_teams = new global::System.Collections.Generic.List<db_character_strategy_team>();
		[global::ProtoBuf.ProtoMember(46, Name=@"strategy_teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_strategy_team> strategy_teams
		{
			get { return _strategy_teams; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_strategy_special> _strategy_specials = new global::System.Collections.Generic.List<db_character_strategy_special>();
		[global::ProtoBuf.ProtoMember(47, Name=@"strategy_specials", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_strategy_special> strategy_specials
		{
			get { return _strategy_specials; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_strategy_setting> _stratgy_settings = new global::System.Collections.Generic.List<db_character_strategy_setting>();
		[global::ProtoBuf.ProtoMember(48, Name=@"stratgy_settings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_strategy_setting> stratgy_settings
		{
			get { return _stratgy_settings; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_strategy> _strategys = new global::System.Collections.Generic.List<db_character_strategy>();
		[global::ProtoBuf.ProtoMember(49, Name=@"strategys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_strategy> strategys
		{
			get { return _strategys; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_strategy_book> _strategy_books = new global::System.Collections.Generic.List<db_character_strategy_book>();
		[global::ProtoBuf.ProtoMember(50, Name=@"strategy_books", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_strategy_book> strategy_books
		{
			get { return _strategy_books; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_card_strategy> _card_strategys = new global::System.Collections.Generic.List<db_character_card_strategy>();
		[global::ProtoBuf.ProtoMember(51, Name=@"card_strategys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card_strategy> card_strategys
		{
			get { return _card_strategys; }
		}
  
		/// <summary>
		/// The initializer must stay equal to DefaultValue. protobuf-net skips a value equal to the
		/// attribute and leaves the field alone when it is absent, so a mismatch would make the
		/// reader see the initializer instead of what the sender held.
		/// </summary>
		private bool _is_strategy_battling = false;
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"is_strategy_battling", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool is_strategy_battling
		{
			get { return _is_strategy_battling; }
			set { _is_strategy_battling = value; }
		}
		private readonly global::System.Collections.Generic.List<db_character_card_fashion> _card_fashions = new global::System.Collections.Generic.List<db_character_card_fashion>();
		[global::ProtoBuf.ProtoMember(53, Name=@"card_fashions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card_fashion> card_fashions
		{
			get { return _card_fashions; }
		}
  
		/// <summary>
		/// card_max is sent as a plain number; this class does not compare it with the length of
		/// cards or enforce it in any way.
		/// </summary>
		private uint _card_max;
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"card_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint card_max
		{
			get { return _card_max; }
			set { _card_max = value; }
		}
		private readonly global::System.Collections.Generic.List<db_character_card_voice> _card_voices = new global::System.Collections.Generic.List<db_character_card_voice>();
		[global::ProtoBuf.ProtoMember(55, Name=@"card_voices", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card_voice> card_voices
		{
			get { return _card_voices; }
		}
  
		/// <summary>
		/// DefaultValue(default(CharacterBossRush)) is null, so only a non-null boss_rush is
		/// written to the wire.
		/// </summary>
		private CharacterBossRush _boss_rush;
		[global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"boss_rush", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(CharacterBossRush))]
		public CharacterBossRush boss_rush
		{
      
			get { return _boss_rush; }
			set { _boss_rush = value; }
		}
		private readonly global::System.Collections.Generic.List<db_character_card_package_ticket> _card_package_tickets = new global::System.Collections.Generic.List<db_character_card_package_ticket>();
		[global::ProtoBuf.ProtoMember(57, Name=@"card_package_tickets", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card_package_ticket> card_package_tickets
		{
			get { return _card_package_tickets; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_event_shop> _event_shops = new global::System.Collections.Generic.List<db_character_event_shop>();
		[global::ProtoBuf.ProtoMember(58, Name=@"event_shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_event_shop> event_shops
		{
			get { return _event_shops; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_card_weapon_slot> _card_weapon_slots = new global::System.Collections.Generic.List<db_character_card_weapon_slot>();
		[global::ProtoBuf.ProtoMember(59, Name=@"card_weapon_slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card_weapon_slot> card_weapon_slots
		{
			get { return _card_weapon_slots; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_card_awaken> _card_awakens = new global::System.Collections.Generic.List<db_character_card_awaken>();
		[global::ProtoBuf.ProtoMember(60, Name=@"card_awakens", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card_awaken> card_awakens
		{
			get { return _card_awakens; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_card_awaken_spec> _card_awaken_specs = new global::System.Collections.Generic.List<db_character_card_awaken_spec>();
		[global::ProtoBuf.ProtoMember(61, Name=@"card_awaken_specs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_card_awaken_spec> card_awaken_specs
		{
			get { return _card_awaken_specs; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_awaken_material> _awaken_materials = new global::System.Collections.Generic.List<db_character_awaken_material>();
		[global::ProtoBuf.ProtoMember(62, Name=@"awaken_materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_awaken_material> awaken_materials
		{
			get { return _awaken_materials; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_dispatch> _dispatchs = new global::System.Collections.Generic.List<db_character_dispatch>();
		[global::ProtoBuf.ProtoMember(63, Name=@"dispatchs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_dispatch> dispatchs
		{
			get { return _dispatchs; }
		}
  
		private uint _arena_method;
		[global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"arena_method", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint arena_method
		{
			get { return _arena_method; }
			set { _arena_method = value; }
		}
		private readonly global::System.Collections.Generic.List<db_character_poster_promotion> _poster_promotions = new global::System.Collections.Generic.List<db_character_poster_promotion>();
		[global::ProtoBuf.ProtoMember(65, Name=@"poster_promotions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_poster_promotion> poster_promotions
		{
			get { return _poster_promotions; }
		}
  
		/// <summary>
		/// Counters such as fund_count are unsigned and cannot hold a negative number. Code that
		/// subtracts from them must keep the result at or above 0, or it wraps around to a very
		/// large value.
		/// </summary>
		private uint _fund_count;
		[global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"fund_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fund_count
		{
			get { return _fund_count; }
			set { _fund_count = value; }
		}
		private uint _gold_ticket_card_package_id;
		/// <summary>
		/// The second required member: with no DefaultValue it is written on every send, 0
		/// included, under key 67 &lt;&lt; 3 = 536, which takes two bytes (0x98 0x04).
		/// </summary>
		[global::ProtoBuf.ProtoMember(67, IsRequired = true, Name=@"gold_ticket_card_package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint gold_ticket_card_package_id
		{
			get { return _gold_ticket_card_package_id; }
			set { _gold_ticket_card_package_id = value; }
		}
		private bool _ten_draw_card_daily_rebate;
		[global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"ten_draw_card_daily_rebate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool ten_draw_card_daily_rebate
		{
			get { return _ten_draw_card_daily_rebate; }
			set { _ten_draw_card_daily_rebate = value; }
		}
		/// <summary>
		/// Repeated fields may arrive in any quantity, including none, and the list is never null,
		/// so iterating it needs no null check.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_gem> _gems = new global::System.Collections.Generic.List<db_character_gem>();
		[global::ProtoBuf.ProtoMember(69, Name=@"gems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_gem> gems
		{
			get { return _gems; }
		}
  
		private readonly global::System.Collections.Generic.List<db_character_honor_crown> _honor_crowns = new global::System.Collections.Generic.List<db_character_honor_crown>();
		[global::ProtoBuf.ProtoMember(70, Name=@"honor_crowns", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_honor_crown> honor_crowns
		{
			get { return _honor_crowns; }
		}
  
		/// <summary>
		/// duel_reputation_max and duel_rank are read independently; this class does not check one
		/// against the other.
		/// </summary>
		private uint _duel_reputation_max;
		[global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"duel_reputation_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint duel_reputation_max
		{
			get { return _duel_reputation_max; }
			set { _duel_reputation_max = value; }
		}
		private uint _duel_rank;
		[global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"duel_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint duel_rank
		{
			get { return _duel_rank; }
			set { _duel_rank = value; }
		}
		private db_character_guild _guild;
		/// <summary>
		/// Highest tag in the message: the key (74 &lt;&lt; 3) | 2 = 594 still takes two bytes, and
		/// a null guild is simply not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(db_character_guild))]
		public db_character_guild guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		/// <summary>
		/// Holds fields read from the wire whose numbers match no ProtoMember here, so serializing
		/// the message again writes them back instead of dropping them. It stays null until
		/// something needs it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface member, reachable only through an IExtensible reference. With
		/// createIfMissing false it returns the current object, which may be null when no unknown
		/// fields were read.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
