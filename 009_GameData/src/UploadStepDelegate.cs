/// <summary>
/// Callback that takes one long, _stepBytes, and returns nothing.
/// </summary>
public delegate void UploadStepDelegate(long _stepBytes);
