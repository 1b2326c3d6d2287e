/*
 * Abstract contract for modules: a boolean Initialize, Dispose, Start with an untyped argument,
 * Update and OnGUI.
 */
using UnityEngine;

public abstract class SystemModule {
	public abstract bool Initialize();
	public abstract void Dispose();

    public abstract void Start(object startInfo);
    public abstract void Update();
    public abstract void OnGUI();
}
