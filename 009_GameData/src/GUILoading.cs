/*
 * Displays a step text and a percentage bar while logging in or entering a port. Setting
 * LoadingType or MLoadingState redraws the step text, and reaching END fills the bar and hides the
 * window. Progress writes the bar value and its rounded percent label together.
 */
using UnityEngine;

/// <summary>
/// The loading screen: shows the step of the connection / scene change (LoadingState) and a progress
/// bar; it hides itself when the step reaches END.
/// </summary>
public class GUILoading : GUIWindow
{
    public enum ELoadingType
    {
        LOGIN,
        ENTER_PORT,
    }

    public SpriteText StateText;
    public UIProgressBar ProgressBar;

    private ELoadingType _mLoadingType = ELoadingType.LOGIN;
    private LoadingState _mLoadingState = LoadingState.NOT_CONNECT;

    public ELoadingType LoadingType
    {
        get { return _mLoadingType; }
        set
        {
            _mLoadingType = value;
            UpdateText();
        }
    }

    public LoadingState MLoadingState
    {
        get { return _mLoadingState; }
        set
        {
            _mLoadingState = value;
            UpdateText();
            // END forces the bar to 100% before hiding, so the last value shown is full whatever
            // progress had reached.
            if (_mLoadingState == LoadingState.END)
            {
                Progress = 1f;
                SetVisible(false);
            }
        }
    }

    public float Progress
    {
        get { return ProgressBar.Value; }
        set
        {
            ProgressBar.Value = value;
            // The label is the rounded percent: a value of 0.456 becomes 46%.
            ProgressBar.Text = Mathf.RoundToInt(ProgressBar.Value * 100f) + "%";
        }
    }

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        // Missing scene references are replaced with new child objects, so the setters have a
        // label and a bar after initialization.
        if (null == StateText)
        {
            StateText = new GameObject("StateText").AddComponent<SpriteText>();
            StateText.transform.parent = transform;
        }
        if (null == ProgressBar)
        {
            ProgressBar = new GameObject("ProgressBar").AddComponent<UIProgressBar>();
            ProgressBar.transform.parent = transform;
        }
        Progress = 0f;
        UpdateText();
        GUILevel = 20;
    }

    private void UpdateText()
    {
        // Guards setter calls made before InitializeGUI has supplied a label.
        if (null == StateText)
        {
            return;
        }
        string text;
        switch (_mLoadingState)
        {
            case LoadingState.NOT_CONNECT:
            // The state before any connection shares the text of the first connection attempt.
            case LoadingState.CONNECTING_LOGIN:
                text = "Connecting to the login server";
                break;
            case LoadingState.CONNECTED_LOGIN:
                text = "Logging in";
                break;
            case LoadingState.CONNECT_LOGIN_FAILED:
                text = "Cannot reach the login server";
                break;
            case LoadingState.CONNECTING_GAME:
                text = "Connecting to the game server";
                break;
            case LoadingState.CONNECTED_GAME:
                text = "Entering the game";
                break;
            case LoadingState.CONNECT_GAME_FAILED:
                text = "Cannot reach the game server";
                break;
            case LoadingState.END:
                text = string.Empty;
                break;
            default:
                // States without a case of their own fall back to a text chosen by LoadingType.
                text = _mLoadingType == ELoadingType.ENTER_PORT ? "Entering port" : "Loading";
                break;
        }
        StateText.Text = text;
    }
}
