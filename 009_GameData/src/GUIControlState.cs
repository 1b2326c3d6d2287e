/// <summary>
/// Control states of the EZGUI controls, as SetState takes them.
/// </summary>
public static class GUIControlState
{
    // UIRadioBtn: state 0 is the checked one.
    public const int RADIO_BTN_TRUE = 0;
}
