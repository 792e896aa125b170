/*
 * Runs each effect script in a small hand-built scene and checks its timing or geometry by
 * stepping the engine clock. The fade tests share Faded and AlphaAt. The other tests build their
 * objects inline, count spawned copies through tagged prefabs, and compare positions, directions,
 * played clips or camera settings.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Fades, music link, waterfall, whales, wandering, spin, follow, particles, cull distance.</summary>
public class EffectsTests : SceneTest
{
    /// <summary>
    /// Adds a Fade component on a separate object, then a hidden Logo GUITexture in fully opaque
    /// white carrying script T, so every fade starts from alpha 1.
    /// </summary>
    private static GameObject Faded<T>() where T : MonoBehaviour, new()
    {
        Obj("Fader").AddComponent<Fade>();
        GameObject go = Gui("Logo");
        go.guiTexture.color = new Color(1, 1, 1, 1);
        go.AddComponent<T>();
        return go;
    }

    /// <summary>
    /// Runs only the time left until the absolute time given, so checkpoints are clock readings: at
    /// Time.time 1.02, AlphaAt(go, 2.5f) runs 1.48 s.
    /// </summary>
    private static float AlphaAt(GameObject go, float seconds)
    {
        Engine.Run(seconds - Time.time);
        return go.guiTexture.color.a;
    }

    [Fact]
    public void LevelNameFadesInOverTwoSecondsThenOutFromThree()
    {
        GameObject go = Faded<NT_LevelNameFade>();
        Engine.Frame();
        Assert.True(go.guiTexture.enabled);
        Assert.Equal(0f, go.guiTexture.color.a);
        // The fade in is near 0.5 one second in and full by 2.5. The fade out starts at 3, is near
        // 0.5 at 4.02 and is gone by 5.5.
        Assert.InRange(AlphaAt(go, 1.02f), 0.45f, 0.55f);
        Assert.Equal(1f, AlphaAt(go, 2.5f));
        Assert.InRange(AlphaAt(go, 4.02f), 0.45f, 0.55f);
        Assert.Equal(0f, AlphaAt(go, 5.5f));
    }

    [Theory]
    [InlineData(typeof(NT_LogoFadeMain), 2f, 6f, 0f, 1f)]
    [InlineData(typeof(NT_LogoFadeSub), 4f, 8f, 0f, 1f)]
    [InlineData(typeof(NT_Splash_Fade_NT), 3f, 4f, 1f, 0f)]
    public void LogoAndSplashFadeAfterTheirWait(Type script, float from, float to, float start, float end)
    {
        // AddComponent<T> needs a compile-time type, so each Type from the theory data is matched
        // to its own generic call.
        GameObject go = script == typeof(NT_LogoFadeMain) ? Faded<NT_LogoFadeMain>()
            : script == typeof(NT_LogoFadeSub) ? Faded<NT_LogoFadeSub>() : Faded<NT_Splash_Fade_NT>();
        // Alpha stays 1 until the wait ends, equals start (to one decimal) just after it, and
        // equals end after 'to'. So the logos fade in from 0 and the splash fades out.
        Assert.Equal(1f, AlphaAt(go, from - 0.1f));
        Assert.Equal(start, AlphaAt(go, from + 0.03f), 1);
        Assert.True(go.guiTexture.enabled || script == typeof(NT_Splash_Fade_NT));
        Assert.Equal(end, AlphaAt(go, to + 0.1f));
    }

    [Fact]
    public void MusicCreditClickOpensItsUrl()
    {
        GameObject credit = Gui("G_MusicCredit", 100, 100);
        credit.AddComponent<NT_MenuWebMusic>();
        // A press at (50, 50) lies outside the credit's 10 by 10 box at (100, 100), so no URL
        // opens; Tap then presses inside the box.
        Input.Press(new Vector3(50, 50, 0));
        Engine.Frame();
        Assert.Null(Application.openedURL);
        Tap(credit);
        Assert.Equal("http://www.composer.example/", Application.openedURL);
    }

    [Fact]
    public void WaterfallPlaysAfterFourSeconds()
    {
        GameObject fall = Obj("Waterfall");
        AudioSource source = fall.AddComponent<AudioSource>();
        fall.AddComponent<NT_WaterfallAudioDelay>();
        // The waterfall is silent at 3.9 s and playing by 4.1 s.
        Engine.Run(3.9f);
        Assert.False(source.isPlaying);
        Engine.Run(0.2f);
        Assert.True(source.isPlaying);
    }

    [Fact]
    public void WhaleSpraysNowAndEveryTwentyFiveSecondsThirtyInAll()
    {
        NT_WhaleBlow_Effect whale = Obj("Whale").AddComponent<NT_WhaleBlow_Effect>();
        whale.transform.position = new Vector3(5, 0, 0);
        whale.WhaleSpray = Prefab("Spray");
        // The first frame spawns one spray at the whale's position (x = 5); the next one comes
        // between 24.9 and 25.1 seconds later.
        Engine.Frame();
        Assert.Single(GameObject.FindGameObjectsWithTag("Spray"));
        Assert.Equal(5f, GameObject.FindWithTag("Spray").transform.position.x);
        Engine.Run(24.9f);
        Assert.Single(GameObject.FindGameObjectsWithTag("Spray"));
        Engine.Run(0.2f);
        Assert.Equal(2, GameObject.FindGameObjectsWithTag("Spray").Length);
        // A long further run must leave exactly 30 sprays, so spawning stops at that count.
        Engine.Run(800, 0.5f);
        Assert.Equal(30, GameObject.FindGameObjectsWithTag("Spray").Length);
    }

    [Fact]
    public void WhaleBreachesNineTimesFromTenSeconds()
    {
        GameObject go = Obj("Whale");
        AudioSource audio = go.AddComponent<AudioSource>();
        Animation anim = go.AddComponent<Animation>();
        NT_WhaleJump whale = go.AddComponent<NT_WhaleJump>();
        whale.WhaleSplash = Prefab("Splash");
        whale.a_splash = new AudioClip { name = "splash" };
        whale.a_blow = new AudioClip { name = "blow" };
        // Nothing plays before 10 s. At the first breach the splash clip plays before the blow
        // clip, Jump plays once and one splash spawns.
        Engine.Run(9.9f);
        Assert.Empty(audio.played);
        Engine.Run(0.2f);
        Assert.Equal(new[] { whale.a_splash, whale.a_blow }, audio.played);
        Assert.Equal(new[] { "Jump" }, anim.played);
        Assert.Single(GameObject.FindGameObjectsWithTag("Splash"));
        // Two seconds on, a second splash appears, so each breach spawns two: nine breaches give
        // 18.
        Engine.Run(2);
        Assert.Equal(2, GameObject.FindGameObjectsWithTag("Splash").Length);
        Engine.Run(300, 0.5f);
        Assert.Equal(9, anim.played.Count);
        Assert.Equal(18, GameObject.FindGameObjectsWithTag("Splash").Length);
    }

    [Theory]
    [InlineData(typeof(Random_Movement3))]
    [InlineData(typeof(Random_Movement_Fish))]
    public void WandersAtSpeedAndTurnsAfterThreeSeconds(Type script)
    {
        GameObject fish = Obj("Fish");
        if (script == typeof(Random_Movement3)) fish.AddComponent<Random_Movement3>();
        else fish.AddComponent<Random_Movement_Fish>();
        Engine.Frame();
        Vector3 first = fish.transform.position;
        Engine.Frame();
        Vector3 step = fish.transform.position - first;
        // On x and y, each frame's step must be nonzero and at most 0.2 × 6 × 0.02 = 0.024, with
        // 1e-6 of slack for rounding; z never moves.
        Assert.InRange(Math.Abs(step.x), 1e-7f, 0.2f * 6 * 0.02f + 1e-6f);
        Assert.InRange(Math.Abs(step.y), 1e-7f, 0.2f * 6 * 0.02f + 1e-6f);
        Assert.Equal(0f, step.z);
        // After three seconds the heading changes, so the next frame's x step differs from the
        // first.
        Engine.Run(3);
        Vector3 before = fish.transform.position;
        Engine.Frame();
        Vector3 later = fish.transform.position - before;
        Assert.NotEqual(step.x, later.x);
    }

    [Fact]
    public void SpinsAboutWorldAxesOrByInputAxes()
    {
        rotater spin = Obj("Spinner").AddComponent<rotater>();
        spin.xSpeed = 0;
        spin.ySpeed = 90;
        spin.zSpeed = 0;
        // A ySpeed of 90 for one second turns forward from +z to straight down.
        Engine.Run(1);
        Vector3 f = spin.transform.forward;
        Assert.Equal(0f, f.x, 3);
        Assert.Equal(-1f, f.y, 3);
        Assert.Equal(0f, f.z, 3);

        // In manual mode, with Horizontal at 1 and xSpeed 90, one second from identity turns
        // forward to +x.
        spin.transform.rotation = Quaternion.identity;
        spin.manual = true;
        spin.xSpeed = 90;
        Input.SetAxis("Horizontal", 1);
        Engine.Run(1);
        f = spin.transform.forward;
        Assert.Equal(1f, f.x, 3);
        Assert.Equal(0f, f.y, 3);
        Assert.Equal(0f, f.z, 3);
    }

    [Fact]
    public void FollowsTargetPositionAndForward()
    {
        GameObject target = Obj("Target");
        target.transform.position = new Vector3(1, 2, 3);
        // The target is yawed 90° about up, so it faces +x; the follower copies its position and,
        // with faceForward set, its forward direction.
        target.transform.rotation = Quaternion.AngleAxis(90, Vector3.up);
        FollowTransform follow = Obj("Follower").AddComponent<FollowTransform>();
        follow.targetTransform = target.transform;
        follow.faceForward = true;
        Engine.Frame();
        Assert.Equal(new Vector3(1, 2, 3), follow.transform.position);
        Assert.Equal(1f, follow.transform.forward.x, 4);
        Assert.Equal(0f, follow.transform.forward.z, 4);
    }

    [Fact]
    public void BurstRemovesParticlesAtBurstEnergyAndExplodesThere()
    {
        GameObject go = Obj("Particles");
        ParticleEmitter emitter = go.AddComponent<ParticleEmitter>();
        // Particles sit at x 0 to 4. The two with energy 10 (at x 1 and 3) must be removed with an
        // explosion at each, while 3, 5 and 7 stay in order.
        float[] energies = { 3, 10, 5, 10, 7 };
        emitter.particles = new Particle[5];
        for (int i = 0; i < 5; i++)
            emitter.particles[i] = new Particle { energy = energies[i], position = new Vector3(i, 0, 0) };
        findcollideparticles burst = go.AddComponent<findcollideparticles>();
        burst.explosionObject = Prefab("Boom").transform;
        Engine.Frame();
        Assert.Equal(new[] { 3f, 5f, 7f }, Array.ConvertAll(emitter.particles, p => p.energy));
        GameObject[] booms = GameObject.FindGameObjectsWithTag("Boom");
        Assert.Equal(new[] { 1f, 3f }, Array.ConvertAll(booms, b => b.transform.position.x));
    }

    [Fact]
    public void CullDistanceOfLayerEightIs75()
    {
        GameObject cam = Obj("MainCamera");
        Camera camera = cam.AddComponent<Camera>();
        cam.AddComponent<NT_Cull_LODS>();
        Engine.Frame();
        // Only layer 8 gets a cull distance; layer 0 stays at 0.
        Assert.Equal(75f, camera.layerCullDistances[8]);
        Assert.Equal(0f, camera.layerCullDistances[0]);
    }
}
