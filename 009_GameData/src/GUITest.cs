/// <summary>
/// Window whose InitializeGUI is empty, so initializing it sets nothing up.
/// </summary>
public class GUITest : GUIWindow
{

    public override void InitializeGUI()
    {

    }
}
