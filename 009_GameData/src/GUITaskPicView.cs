/*
 * Panel that destroys its own game object after mLeaveTime seconds; UpdateData restarts that
 * countdown.
 */
using UnityEngine;

public class GUITaskPicView : GUIWindow
{
    private float time = 0;
    public float mLeaveTime = 3f; //该面板存在时间，如果为0，该面板会一直存在
    /// <summary>
    /// Updates this instance.
    /// </summary>
    void Update()
    {
        // A zero start never enters this countdown.
        if (time > 0f)
        {
            time -= Time.deltaTime;
            if (time <= 0f)
            {                
                Destroy(this.gameObject);
            }
        }
    }

    public override void InitializeGUI()
    {
         if (_mIsLoaded) return;
            _mIsLoaded = true;
        gameObject.transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        gameObject.transform.localPosition = new Vector3(0, 0, 0);

        GUILevel = 14;
        time = mLeaveTime;
    }

    public void UpdateData(TaskTalksIDConfig.TaskTalksIDObject talkObject)
    {
        // Restarts the full countdown.
        time = mLeaveTime;
    }    
}
