using System.Net.NetworkInformation;
using UnityEngine;

/// <summary>
/// The connections' owner on the global object: pumps the login-server and game-server
/// connections every frame and says which network the device is on.
/// </summary>
public class ConnectManager : MonoBehaviour
{
    void Awake()
    {
        if (Globals.Instance.MConnectManager == null)
            Globals.Instance.MConnectManager = this;
    }

    void Update()
    {
        Globals.Instance.MLSNetManager.Update();
        Globals.Instance.MGSNetManager.Update();
    }

    /// <summary>
    /// The kind of the first working network interface (loopback last), or string.Empty without network.
    /// </summary>
    public string GetCurrNetworkInfo()
    {
        string info = string.Empty;
        foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (network.OperationalStatus != OperationalStatus.Up)
                continue;
            if (network.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                return network.NetworkInterfaceType.ToString();
            info = network.NetworkInterfaceType.ToString();
        }
        return info;
    }
}
