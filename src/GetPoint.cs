/*
 * Resets StaticClass.count on start, then each frame copies StaticClass's target and current count
 * into two Text fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class GetPoint : MonoBehaviour
{
    public Text number;

    public Text TargerNumber;
    public GameObject lvlwin;
    // Use this for initialization
    void Start()
    {
        StaticClass.count = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (lvlwin.activeSelf == false)
        {
            TargerNumber.text = StaticClass.trgtnmbr.ToString();


            number.text = StaticClass.count.ToString();
        }
        else if (lvlwin.activeSelf == true)
        {
            // Once lvlwin is active, number shows the target instead of the count, and
            // TargerNumber is no longer refreshed.
            number.text = StaticClass.trgtnmbr.ToString();

        }
    }
}
