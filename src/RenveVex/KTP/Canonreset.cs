using UnityEngine;

namespace RenveVex.KTP
{
    /// <summary>
    /// Holds a canon object set in the Inspector; it has no behaviour.
    /// </summary>
    public class Canonreset : MonoBehaviour
    {

        public GameObject canon;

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
