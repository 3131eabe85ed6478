using UnityEngine;

/// <summary>
/// Empty placeholder panel script; both lifecycle methods do nothing.
/// </summary>
public class MainMenu_Info_Panel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
