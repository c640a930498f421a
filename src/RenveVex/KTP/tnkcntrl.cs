/*
 * Two public methods switch between opposite states: tnkC makes stop's Rigidbody kinematic,
 * enables the cannon's Turret_Control_CS, shows runbtn and both side images and hides stopbtn,
 * while tnkc1 reverses each of these settings.
 */
using UnityEngine;
using UnityEngine.UI;

namespace RenveVex.KTP
{
    public class tnkcntrl : MonoBehaviour {

        public GameObject stop;
        public GameObject canon;
        public GameObject runbtn;
        public GameObject stopbtn;
        public GameObject lftimg;
        public GameObject riteimg;
        // Use this for initialization
        void Start () {
		
	    }
	
	    // Update is called once per frame
	    void Update () {
		
	    }
        public void tnkC()
        {
            // A kinematic Rigidbody is not moved by physics forces, so stop holds still while
            // turret control is on.
            stop.GetComponent<Rigidbody>().isKinematic = true;
            canon.GetComponent<Turret_Control_CS>().enabled = true;
            runbtn.SetActive(true);
            stopbtn.SetActive(false);
            lftimg.SetActive(true);
            riteimg.SetActive(true);
        }
        public void tnkc1()
        {
            // Clearing isKinematic hands stop back to the physics simulation.
            stop.GetComponent<Rigidbody>().isKinematic = false;
            canon.GetComponent<Turret_Control_CS>().enabled = false;
            runbtn.SetActive(false);
            stopbtn.SetActive(true);
            lftimg.SetActive(false);
            riteimg.SetActive(false);
        }
    }
}
