using UnityEngine;
using UnityEngine.UI;

public class buttonclk : MonoBehaviour {

    public Button rite;
	// Use this for initialization
	void OnEnable() {
        // Runs on every enable, and each call adds one more click listener.
        rite.onClick.AddListener(TaskOnClick);
	}

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void TaskOnClick()
    {
        Debug.Log("this is rite button");
    }
}
