/*
 * Defines training course tables: the course row with its phases and bonus chests, course and spec
 * categories, seat filters, and the specs a phase can switch on. Each Deserialize reads its fields
 * in declaration order from a byte buffer through an offset passed by reference, so each Read
 * call's position and field type must match the stored layout. _training's phase and bonus lists
 * start empty and are not filled by Deserialize; the child rows carry idtraining for matching.
 */
using System.Collections.Generic;

namespace Database
{
	public class _training
	{
		public ushort id;//编号
		public string name;//名称
		public string desc;//描述
		public byte category;//课程分类
		public ushort level;//课程难度
		/// <summary>
		/// A ushort, the same type as id.
		/// </summary>
		public ushort require_training;//前置培训课程
		public ushort require_level;//前置英雄等级
		public ushort require_achievement;//前置成就
		/// <summary>
		/// require_time and weight are uints.
		/// </summary>
		public uint require_time;//前置游戏时间
		public uint weight;//权重值
		/// <summary>
		/// star, luck and card_count are bytes, each 0–255.
		/// </summary>
		public byte star;//参与星级评分
		public byte luck;//导演系统的运气值
		public byte card_count;//参与实行卡牌个数
		public ushort card_level;//参与施行卡牌等级
		/// <summary>
		/// Both lists start empty.
		/// </summary>
		public List<_training_phase> m_training_phases = new List<_training_phase>();
		public List<_training_bonus> m_training_bonuss = new List<_training_bonus>();

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//描述
			DBTemplateLoader.Read(_data, ref _offset, ref category);//课程分类
			DBTemplateLoader.Read(_data, ref _offset, ref level);//课程难度
			DBTemplateLoader.Read(_data, ref _offset, ref require_training);//前置培训课程
			DBTemplateLoader.Read(_data, ref _offset, ref require_level);//前置英雄等级
			DBTemplateLoader.Read(_data, ref _offset, ref require_achievement);//前置成就
			DBTemplateLoader.Read(_data, ref _offset, ref require_time);//前置游戏时间
			DBTemplateLoader.Read(_data, ref _offset, ref weight);//权重值
			DBTemplateLoader.Read(_data, ref _offset, ref star);//参与星级评分
			DBTemplateLoader.Read(_data, ref _offset, ref luck);//导演系统的运气值
			DBTemplateLoader.Read(_data, ref _offset, ref card_count);//参与实行卡牌个数
			DBTemplateLoader.Read(_data, ref _offset, ref card_level);//参与施行卡牌等级
		}

	}

	public class _training_bonus
	{
		public uint id;//编号
		/// <summary>
		/// A uint, while _training.id is a ushort. The comparison widens the ushort implicitly, so
		/// an idtraining above 65535 can match no course.
		/// </summary>
		public uint idtraining;//对应培训
		/// <summary>
		/// A byte, 0–255.
		/// </summary>
		public byte idchest;//宝箱编号
		public byte treasure_type;
		public int param0;
		public int param1;
		/// <summary>
		/// A signed int, read as stored.
		/// </summary>
		public int ratio;//百比权值，可叠加

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref idtraining);//对应培训
			DBTemplateLoader.Read(_data, ref _offset, ref idchest);//宝箱编号
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
			DBTemplateLoader.Read(_data, ref _offset, ref ratio);//百比权值，可叠加
		}

	}

	public class _training_category
	{
		public byte id;//课程编号
		public string name;//名称
		public string icon;//图标

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//课程编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref icon);//图标
		}

	}

	public class _training_phase
	{
		public uint id;//编号
		/// <summary>
		/// A uint compared against the ushort _training.id, with the same widening as in
		/// _training_bonus.
		/// </summary>
		public uint idtraining;//父编号
		public byte phase;//关卡
		/// <summary>
		/// As a byte it has room for 8 bit positions. training_spec_bits, a uint, has room for 32.
		/// </summary>
		public byte function_bits;//功能开启
		public uint training_spec_bits;//培训景象开启
		public uint score;//目标分数
		/// <summary>
		/// star1 to star3 are bytes, so each holds at most 255, a much smaller range than the uint
		/// score.
		/// </summary>
		public byte star1;//一星分数
		public byte star2;//二星分数
		public byte star3;//三星分数

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref idtraining);//父编号
			DBTemplateLoader.Read(_data, ref _offset, ref phase);//关卡
			DBTemplateLoader.Read(_data, ref _offset, ref function_bits);//功能开启
			DBTemplateLoader.Read(_data, ref _offset, ref training_spec_bits);//培训景象开启
			DBTemplateLoader.Read(_data, ref _offset, ref score);//目标分数
			DBTemplateLoader.Read(_data, ref _offset, ref star1);//一星分数
			DBTemplateLoader.Read(_data, ref _offset, ref star2);//二星分数
			DBTemplateLoader.Read(_data, ref _offset, ref star3);//三星分数
		}

	}

	/// <summary>
	/// Filter row for seats. Each nested enum has an ANY member at 1 and a *_NUMBER member one past
	/// its last value; PLAYER_TYPE_NUMBER is 4 because it has three real members.
	/// </summary>
	public class _training_seat
	{
		public enum TIME_TYPE
		{
			TIME_ANY = 1,
			SHORT = 2,
			MEDIUM = 3,
			LONG = 4,
			TIME_TYPE_NUMBER = 5,
		}
		public enum PLAYER_TYPE
		{
			PLAYER_ANY = 1,
			FEW = 2,
			MANY = 3,
			PLAYER_TYPE_NUMBER = 4,
		}
		public enum DIFFICULT
		{
			DIFFICULT_ANY = 1,
			EASY = 2,
			NORMAL = 3,
			HARD = 4,
			DIFFICULT_NUMBER = 5,
		}
		public byte id;//编号
		/// <summary>
		/// Raw byte. For example, a stored 3 equals (byte)TIME_TYPE.MEDIUM and a stored 1 equals
		/// TIME_ANY.
		/// </summary>
		public byte time_type;//时间类型
		public byte player_type;//人类类型
		/// <summary>
		/// Raw byte compared against DIFFICULT. For example, 4 equals HARD.
		/// </summary>
		public byte difficult;//困难类型

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref time_type);//时间类型
			DBTemplateLoader.Read(_data, ref _offset, ref player_type);//人类类型
			DBTemplateLoader.Read(_data, ref _offset, ref difficult);//困难类型
		}

	}

	public class _training_spec
	{
		public ushort id;//编号
		/// <summary>
		/// A byte, the same type as _training_spec_category.id.
		/// </summary>
		public byte category;//分类
		public string name;//名称
		public string desc;//描述
		/// <summary>
		/// probability is a uint and ratio is a signed int. Both are read in this order.
		/// </summary>
		public uint probability;//触发概率
		public int ratio;//百比触发权值，可叠加

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref category);//分类
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//描述
			DBTemplateLoader.Read(_data, ref _offset, ref probability);//触发概率
			DBTemplateLoader.Read(_data, ref _offset, ref ratio);//百比触发权值，可叠加
		}

	}

	public class _training_spec_category
	{
		/// <summary>
		/// A byte, so at most 256 distinct categories.
		/// </summary>
		public byte id;//分类编号
		public string name;//名称

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//分类编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
		}

	}

}
