/*
 * Holds one card evaluation entry with its author, text and counters; Set copies all eleven fields
 * straight from a db_card_evaluate message without casts.
 */
namespace Database
{
	/// <summary>
	/// 评论
	/// </summary>
  public class _card_evaluate
  {
    public uint idtemplate;
    public uint id;
    public ulong iduser;
    public string name;
    public uint level;
    public string text;
    public int flower;
    public int egg;
    public uint uploading_time;
    public uint flower_time;
    public uint send_star_count;
    /// <summary>
    /// A null message throws on the first read, before any field is written, so the object is left
    /// as it was.
    /// </summary>
    public void Set(game.net.data.StoC.db_card_evaluate d)
    {
			this.idtemplate = d.idtemplate ;
			this.id = d.id ;
			this.iduser = d.iduser ;
			this.name = d.name ;
			this.level = d.level ;
			this.text = d.text ;
			this.flower = d.flower ;
			this.egg = d.egg ;
			this.uploading_time = d.uploading_time ;
			this.flower_time = d.flower_time ;
			this.send_star_count = d.send_star_count ;
          }
  }
}
