using UnityEngine;
using UnityEngine.UI;

public class MenuVolume : MonoBehaviour {

    public Slider Volume;
    public AudioSource music;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // Copied every frame, so slider moves apply at once; AudioSource.volume spans 0 to 1.
        music.volume = Volume.value;
            
	}
}
