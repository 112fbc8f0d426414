/*
 * The class below has no members, so attaching it adds no behaviour.
 */
using UnityEngine;

public class XCodeMsgEventListener : MonoBehaviour
{
}
