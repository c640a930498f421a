using UnityEngine;
using UnityEngine.UI;

public class buttonclk : MonoBehaviour {

    public Button rite;
	// Use this for initialization
	void OnEnable() {
        rite.onClick.AddListener(TaskOnClick);
	}

	void OnDisable() {
        rite.onClick.RemoveListener(TaskOnClick);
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
