/*
 * xUnit tests that build a fresh ExampleScene for each test, drive it with Engine.Frame and
 * capture console output. The engine lists, Time and GameContext.Instance are static. Objects, the
 * clock and profile values therefore carry over between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests {

    StringWriter output = new StringWriter();
    ExampleScene scene = ExampleScene.Build();
    UserProfiles profile = GameContext.Instance.GetUserProfiles();

    public JobTests() { Console.SetOut(output); }

    /// <summary>
    /// Each frame is 0.02 s, so 50 frames make one second.
    /// </summary>
    static void Play(int frames) { for (int i = 0; i < frames; i++) Engine.Frame(); }

    float BossY() { return scene.boss.transform.position.y; }

    [Fact]
    public void AdButton()
    {
        // 2 s have passed, beyond the stub's 1.2 s load delay.
        Play(100);
        Assert.Equal("interstial ready", scene.ads.interstialAdBtnText.text);
        scene.ads.interstialAdBtn.onClick.Invoke();
        Play(50);
        Assert.Equal("interstial loading", scene.ads.interstialAdBtnText.text);
        scene.ads.interstialAdBtn.onClick.Invoke();
        // This makes 2 s after the first show, beyond the 1.2 s delay.
        Play(50);
        Assert.Equal("interstial ready", scene.ads.interstialAdBtnText.text);
    }

    [Fact]
    public void IceBuff()
    {
        int objects = Engine.objects.Count;
        scene.boss.hp = 100;
        profile.bulletLevel_hanbing = 1;
        scene.boss.GetBuffMgr().AddBuff(new BuffIce());
        // A buff without an effectName is expected to create no object.
        Assert.Equal(objects, Engine.objects.Count);
        profile.bulletLevel_hanbing = 2;
        scene.boss.GetBuffMgr().AddBuff(new BuffIce { effectName = "iceHit" });
        Assert.Equal(100 - 42 - 54, scene.boss.hp);
        // The first object created after the count is taken as the hit effect.
        GameObject fx = Engine.objects[objects];
        // The effect should still be active after 40 frames (0.8 s) and despawned after 50 (1.0
        // s).
        Play(40);
        Assert.True(fx.activeSelf);
        Play(10);
        Assert.False(fx.activeSelf);
    }

    [Fact]
    public void ChargeBuff()
    {
        scene.boss.GetBuffMgr().AddBuff(new BuffCharge { duration = 0.21f });
        float y = BossY();
        // 15 frames cover 0.3 s, which outlasts the 0.21 s duration.
        Play(15);
        Assert.Equal(y - 0.5f, BossY(), 0.001);
    }

    [Fact]
    public void TraBuff()
    {
        scene.boss.GetBuffMgr().AddBuff(new BuffIce { buffType = BuffTemplate.BuffType.TRA, duration = 2f });
        Play(90);
        Assert.InRange(BossY(), -1.6f, -1.5f);
        Assert.False(scene.shield.colliderObj.activeSelf || scene.shield.particleObj.activeSelf);
        Play(200);
        Assert.True(scene.shield.colliderObj.activeSelf && scene.shield.particleObj.activeSelf);
        float y = BossY();
        Play(1);
        Assert.Equal(y - 0.1f, BossY(), 0.001);
        Assert.Equal(2, scene.boss.animationController.GetComponent<MeshRenderer>().sortingOrder);
        // With the owner cleared, the shield should log its configuration error.
        scene.shield.owner = null;
        Play(1);
        Assert.Contains("not config correctly", output.ToString());
    }

    [Fact]
    public void Achievement()
    {
        profile.huoyanUnlock = profile.leidianUnlock = 0;
        profile.hanbingUnlock = 1;
        OwnCharAchievement achievement = new OwnCharAchievement { amount = 3 };
        Assert.Equal(2, achievement.GetCurrentValue());
        Assert.Equal(3, achievement.GetDemandValue());
    }
}
