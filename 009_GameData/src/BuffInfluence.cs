/// <summary>
/// Holds an ID paired with an integer value and a float factor.
/// </summary>
public class BuffInfluence
{
    public int ID;
    public int Value;
    public float ValueFactor;
}
