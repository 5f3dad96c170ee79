using UnityEngine;

public class FindCamera : MonoBehaviour {
    /// <summary>
    /// This field must be assigned before Start runs, or the first access throws
    /// NullReferenceException.
    /// </summary>
    public Canvas canvas; 
	// Use this for initialization
	void Start () {
        
        // The render mode is set before worldCamera so the canvas renders through the camera.
        // Camera.main is the first enabled camera tagged MainCamera; if no camera has that tag it
        // returns null, and the canvas is then left without a camera.
        canvas.renderMode = RenderMode.ScreenSpaceCamera;
        canvas.worldCamera = Camera.main;
      
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
