/*
 * Stores one boss rush record; Set copies five fields from a db_boss_rush_local message and
 * narrows only status to a byte.
 */
namespace Database
{
	/// <summary>
	/// 世界首领
	/// </summary>
  public class _boss_rush_local
  {
    public uint idboss_rush;
    public uint match;
    public uint start_time;
    public byte status;
    public uint idcross;
    public void Set(game.net.data.StoC.db_boss_rush_local d)
    {
			this.idboss_rush = d.idboss_rush ;
			this.match = d.match ;
			this.start_time = d.start_time ;
			this.status = (byte)d.status ;
			this.idcross = d.idcross ;
          }
  }
}
