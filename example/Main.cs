// Plays the engine's part: builds one scene, runs its frames and prints what each job shows.
using System;
using RenveVex.KTP;
using UnityEngine;
using UnityEngine.UI;

// Set by the menu scene before this one loads.
StaticClass.characterIndex = 2;
StaticClass.trgtnmbr = 10;
var scene = new Scene();
// OnEnable goes before Start, as in the engine. The timer starts disabled, so neither message
// reaches it unless something enables it first.
scene.Run("OnEnable");
scene.Run("Start");
// Array.IndexOf compares references, so this prints 0 to 2 for the slot holding the material's
// texture, or -1 if the material holds none of the three.
Console.WriteLine("car: cartexture " + Array.IndexOf(scene.car.cartexture, scene.car.carMaterial.mainTexture));
Time.deltaTime = 0.5f;
for (int frame = 1; frame <= 3; frame++)
{
    // Raised before Update, so each frame's Update sees 3 more than the last.
    StaticClass.count += 3;
    // This gives 0.25, 0.5 and 0.75, which the stub slider stores without clamping.
    scene.menu.Volume.value = frame / 4f;
    scene.Run("Update");
    Console.WriteLine($"score {scene.score.number.text} of {scene.score.TargerNumber.text}, volume {scene.menu.music.volume}, time left {StaticClass.timeleftmins}:{StaticClass.timeleftsec:00.0}");
}
var tank = scene.tank;
foreach (var button in new[] { scene.aim, scene.drive })
{
    button.onClick.Invoke();
    Console.WriteLine($"tank: kinematic {scene.body.isKinematic}, turret {scene.turret.enabled}, run {tank.runbtn.activeSelf}, stop {tank.stopbtn.activeSelf}, images {tank.lftimg.activeSelf}");
}
scene.debug.rite.onClick.Invoke();
scene.score.lvlwin.SetActive(true);
scene.Run("Update");
Console.WriteLine("won: score " + scene.score.number.text);

// The scene as the engine loads it: each script with a job, its Inspector fields set.
public class Scene
{
    public CarSelection car = Add<CarSelection>();
    public GetPoint score = Add<GetPoint>();
    public MenuVolume menu = Add<MenuVolume>();
    public tnkcntrl tank = Add<tnkcntrl>();
    public Rigidbody body = Add<Rigidbody>();
    public Turret_Control_CS turret = Add<Turret_Control_CS>();
    public Button aim = Add<Button>();
    public Button drive = Add<Button>();
    public buttonclk debug = Add<buttonclk>();
    public gettime level = Add<gettime>();
    public TimerHandler timer = Add<TimerHandler>();

    public Scene()
    {
        car.carMaterial = new Material();
        car.cartexture = new[] { new Texture(), new Texture(), new Texture() };
        score.number = Add<Text>();
        score.TargerNumber = Add<Text>();
        score.lvlwin = new GameObject();
        score.lvlwin.SetActive(false);
        menu.Volume = Add<Slider>();
        menu.music = Add<AudioSource>();
        tank.stop = body.gameObject;
        tank.canon = turret.gameObject;
        tank.runbtn = new GameObject();
        tank.stopbtn = new GameObject();
        tank.lftimg = new GameObject();
        tank.riteimg = new GameObject();
        aim.onClick.AddListener(tank.tnkC);
        drive.onClick.AddListener(tank.tnkc1);
        debug.rite = Add<Button>();
        level.minutes = 1;
        level.seconds = 0.5f;
        level.canvaaas = timer.gameObject;
        timer.enabled = false;
    }

    static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    public void Run(string message)
    {
        // Only these seven get messages, in this order, so timer runs after level each frame.
        foreach (var script in new Behaviour[] { car, score, menu, tank, debug, level, timer })
        {
            script.gameObject.SendMessage(message);
        }
    }
}
