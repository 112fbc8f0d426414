/*
 * Empty MonoBehaviour that has only a parameterless constructor.
 */
using UnityEngine;

public class Dispatch_Ctrl : MonoBehaviour {

    public Dispatch_Ctrl()
    { }
}
