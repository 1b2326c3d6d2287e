/*
 * Window wrapper for the login reward panel. InitializeGUI runs once: it reparents the window
 * under the GUI camera at the origin, hides the background and shrinks the close button to zero
 * scale. UpdateData forwards to DengLuManager.UpdataView when one is assigned.
 */
using UnityEngine;
/// <summary>
/// 新手五日福利
/// </summary>

public class GUIKudo : GUIWindowForm
{
    public DengLuManager mDengLuManager;     //领取领取菜单

    public GUIKudo()
    {
    }

    protected override void Awake()
    {
        base.Awake();
    }

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
   
        _mIsLoaded = true;
        gameObject.transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform; //修正到第一层
        gameObject.transform.localPosition = new Vector3(0, 0, 0);

        GUILevel = 20;
        SetBackgroundVisible(false);
        _mCloseBtn.transform.localScale = Vector3.zero;
    }


    public void UpdateData()
    {
        if (null != mDengLuManager)
        {
            mDengLuManager.UpdataView();
        }

    }

}
