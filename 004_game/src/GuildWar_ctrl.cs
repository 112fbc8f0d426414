/*
 * Holds guild references for the war page and defines no behaviour.
 */
using UnityEngine;

public class GuildWar_ctrl : Base_ctrl
{
    private GuildUI ui = null;
    private Database.Guild guild = null;
}
