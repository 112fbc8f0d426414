/*
 * Holds one battle record: its type, activity and quest ids, progress and status bytes, helper and
 * opponent ids, two int parameters and two raw byte arrays. Set copies all sixteen fields from a
 * db_character_battle_result message and narrows type, progress, status and boss_ap to byte.
 */
namespace Database
{
	/// <summary>
	/// 角色战斗记录
	/// </summary>
  public class _character_battle_result
  {
    public uint id;
    public byte type;
    public uint idactivity;
    public uint idquest;
    public byte progress;
    public byte status;
    public ulong idhelper;
    public ulong idopponent;
    public int level;
    public uint time;
    public byte boss_ap;
    public int param0;
    public int param1;
    /// <summary>
    /// data and unit_status share their arrays with the message instead of copying them.
    /// </summary>
    public byte[] data;
    public byte[] unit_status;
    public bool issweep;
    public void Set(game.net.data.StoC.db_character_battle_result d)
    {
			this.id = d.id ;
			this.type = (byte)d.type ;
			this.idactivity = d.idactivity ;
			this.idquest = d.idquest ;
			this.progress = (byte)d.progress ;
			this.status = (byte)d.status ;
			this.idhelper = d.idhelper ;
			this.idopponent = d.idopponent ;
			this.level = d.level ;
			this.time = d.time ;
			this.boss_ap = (byte)d.boss_ap ;
			this.param0 = d.param0 ;
			this.param1 = d.param1 ;
			this.data = d.data ;
			this.unit_status = d.unit_status ;
			this.issweep = d.issweep ;
          }
  }
}
