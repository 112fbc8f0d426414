/*
 * Arena page whose behavior all comes from ScrollPage_ctrl; it adds no members.
 */
using UnityEngine;

public class ArenaPage_ctrl : ScrollPage_ctrl {
}
