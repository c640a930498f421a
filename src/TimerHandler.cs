using UnityEngine;

// Counts the shared time left down once gettime enables it.
public class TimerHandler : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        StaticClass.timeleftsec -= Time.deltaTime;
        if (StaticClass.timeleftsec < 0 && StaticClass.timeleftmins > 0)
        {
            StaticClass.timeleftmins -= 1;
            StaticClass.timeleftsec += 60;
        }
        else if (StaticClass.timeleftsec <= 0 && StaticClass.timeleftmins <= 0)
        {
            StaticClass.timeleftsec = 0;
            enabled = false;
        }
    }
}
