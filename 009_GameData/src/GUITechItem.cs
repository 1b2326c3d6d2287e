using UnityEngine;

/// <summary>
/// A row of the technology list: the research progress (points studied of the points needed) and,
/// while the research runs, the time left counting down; the time can also be written to a
/// listener text (the accelerate panel's).
/// </summary>
public class GUITechItem : MonoBehaviour
{
    public UIProgressBar progressBar;
    public SpriteText progressText;
    public SpriteText leftTimeText;

    private SpriteText _mListener;
    private bool _mCounting = false;
    private float _mLeftTime = 0f;

    public void SetProgress(GameData.TechInfo info, TechnologyConfig.TechnologyObject tableInfo)
    {
        int need = tableInfo.ConsumeStudyPoints;
        progressBar.Value = need > 0 ? Mathf.Clamp01((float)info.StudyPoints / need) : 1f;
        progressText.Text = info.StudyPoints + "/" + need;
    }

    /// <summary>
    /// Starts the countdown from leftTime seconds when show is set, else hides the time.
    /// </summary>
    public void SetLeftTime(bool show, int leftTime)
    {
        _mCounting = show;
        _mLeftTime = leftTime > 0 ? leftTime : 0;
        leftTimeText.Hide(!show);
        ShowLeftTime();
    }

    public void setSpriteLisenter(SpriteText listener)
    {
        _mListener = listener;
        ShowLeftTime();
    }

    /// <summary>
    /// Seconds as h:mm:ss.
    /// </summary>
    public string ConvertTime(int seconds)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }
        return string.Format("{0}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }

    void Update()
    {
        if (!_mCounting || _mLeftTime <= 0f)
        {
            return;
        }
        int before = Mathf.CeilToInt(_mLeftTime);
        _mLeftTime = _mLeftTime > Time.deltaTime ? _mLeftTime - Time.deltaTime : 0f;
        if (Mathf.CeilToInt(_mLeftTime) != before)
        {
            ShowLeftTime();
        }
    }

    private void ShowLeftTime()
    {
        if (!_mCounting)
        {
            return;
        }
        string text = ConvertTime(Mathf.CeilToInt(_mLeftTime));
        leftTimeText.Text = text;
        if (null != _mListener)
        {
            _mListener.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700023), text);
        }
    }
}
