// Stand-in for the tank asset's turret control script: tnkcntrl only switches its enabled.
public class Turret_Control_CS : UnityEngine.MonoBehaviour { }
