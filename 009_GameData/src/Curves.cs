/// <summary>
/// Curves for paths on the world map.
/// </summary>
public class Curves
{
	public class BezierCurve
	{
	}
}
