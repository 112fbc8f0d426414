/*
 * Keeps one arena record copied from a db_arena_local message, with three values narrowed by
 * casts.
 */
namespace Database
{
	/// <summary>
	/// 竞技场
	/// </summary>
  public class _arena_local
  {
    public ushort idarena;
    public ushort match;
    public uint idcross;
    public uint start_time;
    public uint next_daily_time;
    public byte status;
    public bool issign;
    public void Set(game.net.data.StoC.db_arena_local d)
    {
			// In an unchecked context, a value too large for ushort keeps only its low 16 bits, so
			// 70000 becomes 4464.
			this.idarena = (ushort)d.idarena ;
			this.match = (ushort)d.match ;
			this.idcross = d.idcross ;
			this.start_time = d.start_time ;
			this.next_daily_time = d.next_daily_time ;
			this.status = (byte)d.status ;
			this.issign = d.issign ;
          }
  }
}
