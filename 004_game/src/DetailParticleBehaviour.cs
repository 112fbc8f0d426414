using UnityEngine;

/// <summary>
/// Added by the effect viewer to every particle emitter and system of the effect it shows.
/// </summary>
public class DetailParticleBehaviour : MonoBehaviour
{
}
