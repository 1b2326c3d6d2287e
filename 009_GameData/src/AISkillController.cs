using UnityEngine;

/// <summary>
/// MonoBehaviour with no state or logic; adding it to an object changes nothing.
/// </summary>
public class AISkillController : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}
}
