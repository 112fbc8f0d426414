using UnityEngine;

/// <summary>
/// The awaken effect object of the awaken screen.
/// </summary>
public class AwakenAnim_Ctrl : MonoBehaviour
{
}
