using UnityEngine;

public class AIController : MonoBehaviour {

    /// <summary>
    /// Unity calls Awake once before Start; both bodies are empty.
    /// </summary>
    void Awake() {
    }

	// Use this for initialization
	void Start () {	
	}	
}
