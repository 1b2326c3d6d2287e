/*
 * Shows an animated sprite window under the GUI camera. Show creates it through the GUI manager
 * and makes it visible, Hide hides an existing instance, and visibility also sets whether the
 * sprite animation plays on start.
 */
using UnityEngine;

public class GUIRadarScan : GUIWindow
{
    PackedSprite animSprite;
    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;
        transform.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
        animSprite = GetComponent<PackedSprite>();
        GUILevel = 1;
    }

    public override void SetVisible(bool visible)
    {
        base.SetVisible(visible);
        // animSprite is set in InitializeGUI, so that must have run before SetVisible.
        animSprite.playAnimOnStart = visible;
    }

    public static void Show()
    {
       Globals.Instance.MGUIManager.CreateWindow<GUIRadarScan>(delegate(GUIRadarScan g)
        {
            g.SetVisible(true);
        });
    }

    public static void Hide()
    {
        GUIRadarScan g = Globals.Instance.MGUIManager.GetGUIWindow<GUIRadarScan>();

        if (g != null)
        {
            g.SetVisible(false);
        }
    }
}
