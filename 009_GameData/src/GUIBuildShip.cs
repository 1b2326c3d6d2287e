using UnityEngine;

public class GUIBuildShip : GUIWindowForm {

    public GUIBuildShip()
    {

    }

    /// <summary>
    /// initialize tmp data when start
    /// </summary>
    protected void Awake()
    {
        base.Awake();
    }
    /// <summary>
    /// create ui and set attribute 
    /// </summary>
    public override void InitializeGUI()
    {
        // This guard runs setup only once, so the close delegate is bound a single time.
        if (_mIsLoaded)
        {
            return;
        }

        _mIsLoaded = true;

        // Parenting to the GUI camera at z 10 places the form in view of that camera.
        transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        transform.localPosition = new Vector3(0.0f, 0.0f, 10.0f);

        GUILevel = 10;

        //init button
        UIButton combatListBtn = transform.FindChild("FormRoot/UICloseBtn").GetComponent<UIButton>();
        combatListBtn.SetValueChangedDelegate(OnClose);
    }

    /// <summary>
    /// update self data 
    /// </summary>
    public void UpdateData()
    {

    }

    protected void OnDestroy()
    {
        base.OnDestroy();
    }
}
