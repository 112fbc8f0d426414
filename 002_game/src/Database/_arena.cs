/*
 * Holds local copies of arena records: the arena, its channels, a character's entry, deals and
 * opponents. Each class mirrors one server-to-client message from the StoC namespace. Its Set
 * method copies that message field by field and overwrites every value the instance held. Several
 * ids and counters are narrowed to ushort or byte with explicit casts on the way in. Until Set
 * runs, the numbers are zero, the flags false, and the string and byte-array members null.
 */
namespace Database
{
	public class _arena
	{
		public ushort idarena = 0;
		public ushort match = 0;// 赛季
		public uint start_time = 0;// 开战时间
		public uint next_daily_time = 0;// 赛场每天重置时间
		public byte status = 0;
		
		public void Set(game.net.data.StoC.db_arena d)
		{
			// The explicit casts narrow the message values. In an unchecked context, a source
			// value wider than ushort keeps only its low 16 bits, so 65537 would be stored as 1.
			this.idarena = (ushort)d.idarena;
			this.match = (ushort)d.match;
			this.start_time = d.start_time;
			this.next_daily_time = d.next_daily_time;
			this.status = (byte)d.status;
		}
	}
}

namespace Database
{
	public class _arena_channel
	{
		public ushort idarena = 0;// 所属大赛
		public ushort match = 0;// 赛季
		public ushort id = 0;
		
		public void Set(game.net.data.StoC.db_arena_channel d)
		{
			this.idarena = (ushort)d.idarena;
			this.match = (ushort)d.match;
			this.id = (ushort)d.id;
		}
	}
}

namespace Database
{
	public class _arena_character
	{
		public ulong iduser = 0;
		public ushort idarena = 0;
		public ushort match = 0;// 赛季
		public uint idserver = 0;
		public string name;// 角色名称
		public int level = 0;// 等级
		public uint power = 0;// 战力
		public int score = 0;// 积分
		public uint last_chest_time = 0;// 上次获赠礼包时间
		public uint defence_count = 0;// 防守成功次数
		public bool issign = false;// 是否报名
		public byte[] legion = null;// 参加军团信息
		public uint last_legion_time = 0;
		public uint battle_id = 0;// 军团战对手
		public byte battle_rank = 0;// 对阵结果
		public int battle_score = 0;// 积分
		public uint battle_time = 0;// 进行军团战的时间
		public bool isdummy = false;
		public uint card_count = 0;// 报名的护将数
		
		public void Set(game.net.data.StoC.db_arena_character d)
		{
			this.iduser = d.iduser;
			this.idarena = (ushort)d.idarena;
			this.match = (ushort)d.match;
			this.idserver = d.idserver;
			this.name = d.name;
			this.level = d.level;
			this.power = d.power;
			this.score = d.score;
			this.last_chest_time = d.last_chest_time;
			this.defence_count = d.defence_count;
			this.issign = d.issign;
			// This copies the array reference, not its bytes. The record and the message share one
			// array, so a later change made through either one is seen by both.
			this.legion = d.legion;
			this.last_legion_time = d.last_legion_time;
			this.battle_id = d.battle_id;
			this.battle_rank = (byte)d.battle_rank;
			this.battle_score = d.battle_score;
			this.battle_time = d.battle_time;
			this.isdummy = d.isdummy;
			this.card_count = d.card_count;
		}
	}
}

namespace Database
{
	public class _arena_deal
	{
		public uint id = 0;
		public uint type = 0;// 交易类型
		public string content;// 交易内容
		public bool finished = false;
		
		public void Set(game.net.data.StoC.db_arena_deal d)
		{
			this.id = d.id;
			this.type = d.type;
			this.content = d.content;
			this.finished = d.finished;
		}
	}
}

namespace Database
{
	public class _arena_opponent
	{
		public byte id = 0;
		public ulong idopponent = 0;// 对手id
		public int score = 0;// 积分
		public bool killed = false;// 是否被杀
		
		public void Set(game.net.data.StoC.db_arena_opponent d)
		{
			this.id = (byte)d.id;
			this.idopponent = d.idopponent;
			this.score = d.score;
			this.killed = d.killed;
		}
	}
}
