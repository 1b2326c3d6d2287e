/*
 * Exercises GUIManager's window lifetime on GUIRadarScan. CreateWindow's init callback runs before
 * GetGUIWindow hands the window out, a second CreateWindow gives the same instance, and Hide
 * deactivates the window and publishes a visibility event. Close removes the window from the
 * manager at once, but the object is destroyed only during the next engine frame.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The window framework as the game uses it: GUIRadarScan.Show/Hide go through GUIManager.CreateWindow
// and GetGUIWindow; windows are made once, set up before the caller sees them, and leave on Close.
[Collection("Game")]
public class GuiTests
{
	static GUIManager Manager()
	{
		// A UnityEngine.Object converts to false when null or destroyed, so a destroyed manager is
		// replaced as well.
		if (!Globals.Instance.MGUIManager)
			Globals.Instance.MGUIManager = new GameObject("GuiTests").AddComponent<GUIManager>();
		return Globals.Instance.MGUIManager;
	}

	[Fact]
	public void AWindowIsMadeOnceInitializedFirstAndGoneAfterClose()
	{
		GUIManager gui = Manager();
		GUIRadarScan old = gui.GetGUIWindow<GUIRadarScan>();
		// A window left by another test is closed, so the CreateWindow below makes a new one.
		if (old)
			old.Close();

		int levelSeen = -1;
		gui.CreateWindow<GUIRadarScan>(w => levelSeen = w.GUILevel);
		GUIRadarScan first = gui.GetGUIWindow<GUIRadarScan>();
		Assert.NotNull(first);
		Assert.Equal(1, levelSeen);
		Assert.Same(gui.MGUICamera.transform, first.transform.parent);

		GUIRadarScan.Show();
		GUIRadarScan second = null;
		gui.CreateWindow<GUIRadarScan>(w => second = w);
		Assert.Same(first, second);
		Assert.True(first.IsVisible);

		List<object[]> hidden = new List<object[]>();
		ISubscriber visibleSub = EventManager.Subscribe(GUIWindowPublisher.NAME + ":" + GUIWindowPublisher.EVENT_CHANGE_VISIBLE);
		visibleSub.Handler = args => hidden.Add(args);
		GUIRadarScan.Hide();
		visibleSub.Unsubscribe();
		Assert.False(first.gameObject.activeSelf);
		Assert.False(first.IsVisible);
		Assert.Contains(hidden, args => args[0] == (object)first && false.Equals(args[1]));

		bool destroyed = false;
		ISubscriber destroySub = EventManager.Subscribe(GUIWindowPublisher.NAME + ":" + GUIWindowPublisher.EVENT_DESTROY);
		destroySub.Handler = args => destroyed |= args[0] == (object)first;
		first.Close();
		Assert.Null(gui.GetGUIWindow<GUIRadarScan>());
		EngineLoop.Frame(0.02f);
		destroySub.Unsubscribe();
		Assert.True(destroyed);
		Assert.True(first == null);

		gui.CreateWindow<GUIRadarScan>(w => second = w);
		Assert.NotSame(first, second);
		second.Close();
	}
}
