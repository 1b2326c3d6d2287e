/// <summary>
/// Named GUI levels (GUIWindow.GUILevel).
/// </summary>
public static class GRILEVEL
{
	public const int GRILEVEL_9 = 9;
}
