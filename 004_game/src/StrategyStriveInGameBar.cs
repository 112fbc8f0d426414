using UnityEngine;

/// <summary>
/// The strive bar a strategy team shows in the game.
/// </summary>
public class StrategyStriveInGameBar : MonoBehaviour
{
}
