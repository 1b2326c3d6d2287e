using UnityEngine;

/// <summary>
/// A value shown as a bar and a number: SetValue runs the number from a start value up to the
/// value over the given time.
/// </summary>
public class InfoProgressBar : MonoBehaviour
{
    public UIProgressBar progressBar;
    public SpriteText valueText;

    private int _mMaxValue = 100;
    private float _mFrom;
    private float _mTo;
    private float _mTime;
    private float _mElapsed;
    private bool _mRunning = false;

    public void SetMaxValue(int maxValue)
    {
        _mMaxValue = maxValue;
        Show(_mRunning ? _mFrom : _mTo);
    }

    public void SetValue(int value, int startValue, float time)
    {
        _mFrom = startValue;
        _mTo = value;
        _mTime = time;
        _mElapsed = 0f;
        _mRunning = time > 0f;
        Show(_mRunning ? _mFrom : _mTo);
    }

    public void Hide(bool hide)
    {
        progressBar.Hide(hide);
        valueText.Hide(hide);
    }

    void Update()
    {
        if (!_mRunning)
            return;
        _mElapsed += Time.deltaTime;
        if (_mElapsed >= _mTime)
        {
            _mRunning = false;
            Show(_mTo);
            return;
        }
        Show(Mathf.Lerp(_mFrom, _mTo, _mElapsed / _mTime));
    }

    private void Show(float value)
    {
        progressBar.Value = _mMaxValue > 0 ? Mathf.Clamp01(value / _mMaxValue) : 0f;
        valueText.Text = ((int)value).ToString();
    }
}
