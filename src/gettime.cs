/*
 * On start, copies the inspector-set minutes and seconds into StaticClass, then enables the
 * TimerHandler on canvaaas.
 */
using UnityEngine;

public class gettime : MonoBehaviour {
    public float minutes;
    public float seconds;
    public GameObject canvaaas;
    // Use this for initialization
    void Start () {
        StaticClass.timeleftmins = minutes;
        StaticClass.timeleftsec = seconds;

        canvaaas.GetComponent<TimerHandler>().enabled = true;

	}
	
}
