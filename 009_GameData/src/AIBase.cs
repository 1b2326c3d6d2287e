/*
 * Base behaviour for AI components. It holds an enabled flag that Awake sets, Interrupt clears and
 * Restart or Resume sets again, plus a settable controlled object.
 */
using UnityEngine;

public class AIBase : MonoBehaviour
{
	protected bool isEnabled;
	
	protected GameObject controlGameObj;
	
	public GameObject ControlGameObj{get{return controlGameObj;}set{controlGameObj = value;}}
	
	protected virtual void Awake ()
	{
		isEnabled = true;
	}
	
	protected virtual void OnDestroy ()
	{
		
	}
	
	protected virtual void Update ()
	{
		
	}
	
	public virtual void Interrupt()
	{
		isEnabled = false;
	}
	
	public virtual void Restart()
	{
		isEnabled = true;
	}
	
	public virtual void Resume()
	{
		isEnabled = true;
	}
}
