/*
 * Defines tutorial data: a lesson row, the steps shown in UI lessons and in battle lessons, and a
 * plain text row. Each class fills itself with Deserialize, reading its fields in declaration
 * order from one byte array at an offset passed by reference, so the sequence of Read calls must
 * match the record layout exactly. A lesson's two step lists start empty and Deserialize does not
 * fill them; each step row carries teaching_id for matching to its lesson. Type codes such as
 * teaching_type and operation_type are kept as raw bytes, so comparing them with the nested enums
 * needs a cast.
 */
using System.Collections.Generic;

namespace Database
{
	public class _teaching
	{
		/// <summary>
		/// Real lesson types start at 1, so a teaching_type of 0 matches no member.
		/// TEACHING_TYPE_NUMBER is one past the last real value.
		/// </summary>
		public enum TEACHING_TYPE
		{
			BATTLE = 1,
			UI = 2,
			TEACHING_TYPE_NUMBER = 3,
		}
		public uint id;//编号
		public string name;//名称
		public string desc;//描述
		/// <summary>
		/// A signed int, while id is uint, so comparing the two needs a conversion.
		/// </summary>
		public int prev_teaching;//前置的课程编号
		public uint object_id;//客户端标识
		public bool isdefault;//默认选项
		/// <summary>
		/// Raw byte. For example, a stored 2 equals (byte)TEACHING_TYPE.UI.
		/// </summary>
		public byte teaching_type;//课程类型
		public uint quest_sub_id;//关联任务
		public string prefab_name;//预制名
		/// <summary>
		/// UI steps of this lesson. The list starts empty.
		/// </summary>
		public List<_teaching_sub> m_teaching_subs = new List<_teaching_sub>();
		/// <summary>
		/// Battle steps of this lesson. The list starts empty.
		/// </summary>
		public List<_teaching_battle_sub> m_teaching_battle_subs = new List<_teaching_battle_sub>();

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//描述
			DBTemplateLoader.Read(_data, ref _offset, ref prev_teaching);//前置的课程编号
			DBTemplateLoader.Read(_data, ref _offset, ref object_id);//客户端标识
			DBTemplateLoader.Read(_data, ref _offset, ref isdefault);//默认选项
			DBTemplateLoader.Read(_data, ref _offset, ref teaching_type);//课程类型
			DBTemplateLoader.Read(_data, ref _offset, ref quest_sub_id);//关联任务
			DBTemplateLoader.Read(_data, ref _offset, ref prefab_name);//预制名
		}

	}

	/// <summary>
	/// One step of a battle lesson. It carries drawing rectangle fields and a target cell.
	/// </summary>
	public class _teaching_battle_sub
	{
		public uint id;//编号
		/// <summary>
		/// A signed int, while _teaching.id is uint, so matching a step to its lesson needs a
		/// conversion.
		/// </summary>
		public int teaching_id;//课程编号
		public string name;//名称
		public int delay_time;//延迟时间
		public string special_condition;
		public int width;//绘制特殊效果的宽
		public int height;//绘制特殊效果的高
		public int posX;//绘制特殊效果的x坐标
		public int posY;//绘制特殊效果的y坐标
		/// <summary>
		/// An int here, while _teaching_sub.sort_id is a byte, so battle steps can use order values
		/// past 255.
		/// </summary>
		public int sort_id;//排序编号
		public bool is_beginning;
		/// <summary>
		/// A byte, 0–255.
		/// </summary>
		public byte actor_index;
		/// <summary>
		/// target_x and target_y are shorts, each in the range -32768..32767.
		/// </summary>
		public short target_x;
		public short target_y;
		public string display_text;//阿拉丁显示的内容

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref teaching_id);//课程编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref delay_time);//延迟时间
			DBTemplateLoader.Read(_data, ref _offset, ref special_condition);
			DBTemplateLoader.Read(_data, ref _offset, ref width);//绘制特殊效果的宽
			DBTemplateLoader.Read(_data, ref _offset, ref height);//绘制特殊效果的高
			DBTemplateLoader.Read(_data, ref _offset, ref posX);//绘制特殊效果的x坐标
			DBTemplateLoader.Read(_data, ref _offset, ref posY);//绘制特殊效果的y坐标
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);//排序编号
			DBTemplateLoader.Read(_data, ref _offset, ref is_beginning);
			DBTemplateLoader.Read(_data, ref _offset, ref actor_index);
			DBTemplateLoader.Read(_data, ref _offset, ref target_x);
			DBTemplateLoader.Read(_data, ref _offset, ref target_y);
			DBTemplateLoader.Read(_data, ref _offset, ref display_text);//阿拉丁显示的内容
		}

	}

	/// <summary>
	/// One step of a UI lesson. It covers the finger graphic rectangle, drag ranges, callback and
	/// text placement.
	/// </summary>
	public class _teaching_sub
	{
		/// <summary>
		/// Values start at 1. OPERATION_TYPE_NUMBER is one past TEXT.
		/// </summary>
		public enum OPERATION_TYPE
		{
			POINT = 1,
			HORIZONAL_DRAG = 2,
			VERTICAL_DRAG = 3,
			TEXT = 4,
			OPERATION_TYPE_NUMBER = 5,
		}
		/// <summary>
		/// Values start at 1. TEXT_TYPE_NUMBER is one past INTELLIGENCE.
		/// </summary>
		public enum TEXT_TYPE
		{
			NO_NEED = 1,
			LEFT = 2,
			RIGHT = 3,
			INTELLIGENCE = 4,
			TEXT_TYPE_NUMBER = 5,
		}
		public uint id;//编号
		public int teaching_id;//课程编号
		public string name;//名称
		public string desc;//描述
		public byte sort_id;//排序编号
		public int width;//绘制手指的宽
		public int height;//绘制手指的高
		public int posX;//绘制手指的x坐标
		public int posY;//绘制手指的y坐标
		/// <summary>
		/// Raw byte. For example, a stored 3 equals (byte)OPERATION_TYPE.VERTICAL_DRAG.
		/// </summary>
		public byte operation_type;//手指点击的类型
		public int hand_drag_range;
		public int arrows_range;
		public string call_back_func;//回调函数的名称
		public string ui_name;//UI界面预制件名称
		public bool is_breakdown_and_hide;//触发回调时是否拆分
		/// <summary>
		/// A signed int, read as stored.
		/// </summary>
		public int id_template;//ID相关联的模板编号
		public int delay_time;//延迟时间
		/// <summary>
		/// Raw byte compared against TEXT_TYPE. For example, a stored 1 equals NO_NEED.
		/// </summary>
		public byte text_type;//文字类型
		public int text_posX;//文字相对中心点的偏移位置x坐标
		public int text_posY;//文字相对中心点的偏移位置y坐标

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref teaching_id);//课程编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//描述
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);//排序编号
			DBTemplateLoader.Read(_data, ref _offset, ref width);//绘制手指的宽
			DBTemplateLoader.Read(_data, ref _offset, ref height);//绘制手指的高
			DBTemplateLoader.Read(_data, ref _offset, ref posX);//绘制手指的x坐标
			DBTemplateLoader.Read(_data, ref _offset, ref posY);//绘制手指的y坐标
			DBTemplateLoader.Read(_data, ref _offset, ref operation_type);//手指点击的类型
			DBTemplateLoader.Read(_data, ref _offset, ref hand_drag_range);
			DBTemplateLoader.Read(_data, ref _offset, ref arrows_range);
			DBTemplateLoader.Read(_data, ref _offset, ref call_back_func);//回调函数的名称
			DBTemplateLoader.Read(_data, ref _offset, ref ui_name);//UI界面预制件名称
			DBTemplateLoader.Read(_data, ref _offset, ref is_breakdown_and_hide);//触发回调时是否拆分
			DBTemplateLoader.Read(_data, ref _offset, ref id_template);//ID相关联的模板编号
			DBTemplateLoader.Read(_data, ref _offset, ref delay_time);//延迟时间
			DBTemplateLoader.Read(_data, ref _offset, ref text_type);//文字类型
			DBTemplateLoader.Read(_data, ref _offset, ref text_posX);//文字相对中心点的偏移位置x坐标
			DBTemplateLoader.Read(_data, ref _offset, ref text_posY);//文字相对中心点的偏移位置y坐标
		}

	}

	/// <summary>
	/// Generic text row. Every field is read in order, and the string fields are read with the
	/// string Read overload.
	/// </summary>
	public class _text
	{
		public uint id;//编号
		public string name;//名称
		public string desc;//描述
		public string text;//文本

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//描述
			DBTemplateLoader.Read(_data, ref _offset, ref text);//文本
		}

	}

}
