/*
 * Publishes scene-loading events through the EventManager publisher base. Each Notify method sends
 * one of three event names with an argument array holding the level name and, for loading and
 * loaded, a progress value.
 */
using UnityEngine;

public class ScenePublisher : EventManager.Publisher
{
    public static string NAME = "Scene";

    public static string EVENT_PREPARE_LOAD = "PrepareLoad";
    public static string EVENT_LOADING = "Loading";
    public static string EVENT_LOADED = "Loaded";

    public override string Name { get { return NAME; } }

    public void NotifyScenePrepareLoad( string levelName )
    {
        Notify( EVENT_PREPARE_LOAD, new object[]{ levelName } );
    }

    public void NotifySceneLoading( string levelName, float progress )
    {
        Notify( EVENT_LOADING, new object[]{ levelName, progress } );
    }

    public void NotifySceneLoaded( string levelName, float progress )
    {
        Notify( EVENT_LOADED, new object[]{ levelName, progress } );
    }
}
