/// <summary>
/// One shared instance per type, made on first use: Singleton&lt;Globals&gt;.Instance is Globals.Instance.
/// </summary>
public static class Singleton<T> where T : class, new()
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
                _instance = new T();
            return _instance;
        }
    }
}
