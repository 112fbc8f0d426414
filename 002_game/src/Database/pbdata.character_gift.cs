/*
 * Records a gift code with its template and queue ids; Set copies all three unchanged from the
 * message.
 */
namespace Database
{
    #region character_gift
    public class _character_gift
    {
        public string code;
        public uint idgift_template;
        public uint idgift_queue;
        public void Set(game.net.data.StoC.db_character_gift d)
        {
            code = d.code;
            idgift_template = d.idgift_template;
            idgift_queue = d.idgift_queue;
        }
    }
    #endregion
}
