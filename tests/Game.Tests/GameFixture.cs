extern alias server;
using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One game per test run, as a player starts it: the server stand-in on loopback and the client
/// booted the way Client does (the engine stand-in has one scene per process).
/// </summary>
public class GameFixture : IDisposable
{
    public readonly server::GameServer Server;

    public GameFixture()
    {
        Server = new server::GameServer(GameDefines.LoginServerHost, GameDefines.LoginServerPort, GameDefines.LoginServerPort + 1);
        Server.Start();
        Client.Boot.Start();
    }

    public void Dispose()
    {
        Server.Stop();
    }
}

[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameFixture>
{
}
