// The engine's part: builds the scene in code and plays its frames.
using System;
using PathologicalGames;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the demo scene in code and plays 150 frames, printing the ad labels, the boss's height
/// and the shield's particle state once per second.
/// </summary>
public class ExampleScene {

    public AdTestSuite ads;
    public ChargeBossUnit boss;
    public PoFaDunCtrl shield;

    /// <summary>
    /// SoundManager and the sfxPool SpawnPool are made first; their Awake runs inside AddComponent,
    /// which sets SoundManager.instance and PoolManager.Pools["sfxPool"] before any unit exists.
    /// </summary>
    public static ExampleScene Build()
    {
        new GameObject("SoundManager").AddComponent<SoundManager>();
        new GameObject("sfxPool").AddComponent<SpawnPool>();
        AdTestSuite ads = new GameObject("AdTestSuite").AddComponent<AdTestSuite>();
        // The ad buttons and labels are assigned directly; Main reads the labels and invokes the
        // buttons' onClick.
        ads.interstialAdBtn = new Button();
        ads.interstialAdBtnText = new Text();
        ads.rewardAdBtn = new Button();
        ads.rewardAdBtnText = new Text();
        ChargeBossUnit boss = new GameObject("ChargeBoss").AddComponent<ChargeBossUnit>();
        boss.moveSpeed = 1f;
        boss.attackInterval = 1f;
        boss.chargeRange = 1.5f;
        boss.chargeSpeed = 0.1f;
        boss.chargeSound = new AudioClip { name = "charge" };
        boss.animationController = new GameObject("animation");
        // The tests read sortingOrder from this MeshRenderer on the animation object.
        boss.animationController.AddComponent<MeshRenderer>();
        PoFaDunCtrl shield = new GameObject("PoFaDun").AddComponent<PoFaDunCtrl>();
        // The shield reaches the boss through owner; a test clears it to check the error path.
        shield.owner = boss;
        shield.colliderObj = new GameObject("collider");
        shield.particleObj = new GameObject("particles");
        return new ExampleScene { ads = ads, boss = boss, shield = shield };
    }

    public static void Main()
    {
        ExampleScene scene = Build();
        // 150 frames of 0.02 s make 3 s; on frames 50, 100 and 150 the state is printed, then both
        // ad buttons are clicked.
        for (int frame = 1; frame <= 150; frame++)
        {
            Engine.Frame();
            if (frame % 50 != 0) continue;
            Console.WriteLine("{0}, {1}; boss y {2}; shield shows {3}", scene.ads.interstialAdBtnText.text,
                scene.ads.rewardAdBtnText.text, scene.boss.transform.position.y, scene.shield.particleObj.activeSelf);
            scene.ads.interstialAdBtn.onClick.Invoke();
            scene.ads.rewardAdBtn.onClick.Invoke();
        }
    }
}
