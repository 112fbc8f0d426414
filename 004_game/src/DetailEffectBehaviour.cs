using UnityEngine;

/// <summary>
/// Added by the effect viewer to every animator of the effect it shows.
/// </summary>
public class DetailEffectBehaviour : MonoBehaviour
{
}
