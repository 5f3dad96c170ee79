using UnityEngine;

public class Persistant : MonoBehaviour {

	// Use this for initialization
	void Start () {
       
            // Changing the tag requires a "Persistant" tag defined in the project's Tag Manager.
            // Unity rejects an undefined tag with an error.
            gameObject.tag = "Persistant";
            // Only a root GameObject survives scene loads. Loading this scene again creates
            // another copy, because nothing here checks for an existing instance.
            DontDestroyOnLoad(gameObject);
        

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
