using UnityEngine;
using UnityEngine.UI;

namespace RenveVex.KTP
{
    /// <summary>
    /// Holds a player object and a counter; Start and Update do nothing.
    /// </summary>
    public class CanLogic : MonoBehaviour
    {

        public GameObject plyr;
    	private int count = 1;
       

        // Use this for initialization
        void Start()
        {
        
        }

        // Update is called once per frame
        void Update()
        {

        }

    }


}
