/// <summary>
/// An object that takes finger events on the 3D scene; registered with FingerEvent.Add3DEventListener.
/// </summary>
public interface IFingerEventListener
{
}
