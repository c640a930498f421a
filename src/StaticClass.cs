// State shared between scenes.
public static class StaticClass
{
    public static int characterIndex;
    public static int count;
    public static int trgtnmbr;
    /// <summary>
    /// Minutes and seconds left; TimerHandler borrows 60 seconds per minute.
    /// </summary>
    public static float timeleftmins;
    public static float timeleftsec;
}
