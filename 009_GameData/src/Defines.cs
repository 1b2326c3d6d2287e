using UnityEngine;

/// <summary>
/// Shared constants of the battle effects.
/// </summary>
public static class Defines
{
    // A position far outside every scene: where an effect with no bone or offset is put.
    public static readonly Vector3 INVISIBLE_POSITION = new Vector3(-10000.0f, -10000.0f, -10000.0f);
}
