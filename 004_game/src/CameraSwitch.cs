using UnityEngine;

/// <summary>
/// Marks a field's camera object.
/// </summary>
public class CameraSwitch : MonoBehaviour
{
}
