/*
 * Wraps a guild chat message and builds a Card for its author's display card. If idcard_show is 0,
 * no card is built and card keeps its previous value.
 */
using game.net.data;
using game.net.data.StoC;

namespace Database
{
    public class GuildMessage : center.GuildMessage
    {
        public Card card;
        public GuildMessage(center.GuildMessage d)
        {
            Set(d);
        }

        public void Set(center.GuildMessage d)
        {
            id = d.id;
            iduser = d.iduser;
            idcard_show = d.idcard_show;
            msg = d.msg;
            name = d.name;
            time = d.time;

            if (idcard_show > 0)
            {
                card = new Card(idcard_show);
            }
        }
    }
}
