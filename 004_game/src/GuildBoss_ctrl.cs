/*
 * Holds a guild UI and a guild record, with no behaviour.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class GuildBoss_ctrl : Base_ctrl {
    GuildUI ui;

    Database.Guild guild;
}
