/*
 * Pairs a guild tech's template with the level rows for its current and next level, looked up by a
 * key built from the tech id and the level. Guild keeps one static instance per template, and its
 * Modify helpers read guild_level.param1.
 */
using game.net.data;
using game.net.data.StoC;

namespace Database
{
    public class GuildTech : center.GuildTech
    {
        // guild_tech_template.type: the basic and battle pages of GuildTech_ctrl
        public enum Type
        {
            kBasic = 1,
            kBattle = 2,
        }

        public _guild_tech_template template;
        public _guild_tech_level guild_level;
        public _guild_tech_level next_guild_level;
        public string icon;
        public uint my_level;

        public GuildTech(_guild_tech_template d, uint _level)
        {
            template = d;
            id = d.id;
            level = _level;
            // The key is id*256 + level, so tech 3 at level 2 reads row 770 and the next level
            // reads 771. At level 0 the constructor reads the level 1 row, while Set uses the raw
            // level.
            guild_level = Global.getTemplate(_guild_tech_level.static_name, id * 256 + (level > 0 ? level : 1)) as _guild_tech_level;
            next_guild_level = Global.getTemplate(_guild_tech_level.static_name, id * 256 + level + 1) as _guild_tech_level;
            icon = "icon/guild/tech" + id;
        }

        public void Set(center.GuildTech d)
        {
            id = d.id;
            level = d.level;

            guild_level = Global.getTemplate(_guild_tech_level.static_name, id * 256 + level) as _guild_tech_level;
            next_guild_level = Global.getTemplate(_guild_tech_level.static_name, id * 256 + level + 1) as _guild_tech_level;
        }
    }
}
