/*
 * Checks the game's scripts through the engine loop: each test resets gameScript's statics, which
 * Load leaves alone, reloads the scene, runs frames through Program.Frame with a string of held
 * keys, and then inspects live objects by name, position and GUIText. Clones are counted under
 * their "(Clone)" names.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    public GameTests()
    {
        gameScript.score = 0;
        gameScript.gameover = "";
        Program.Load();
    }

    static void Frames(int n, string keys = "") { for (; n > 0; n--) Program.Frame(keys); }
    static int Count(string name) => GameObject.live.FindAll(g => g.name == name).Count;
    /// <summary>
    /// Relies on the GUIText being the object's first component.
    /// </summary>
    static string Text(string name) => ((GUIText)GameObject.Find(name).components[0]).text;

    [Fact]
    public void TargetsAppearAtRandomOnAboutOneFrameInAHundred()
    {
        Frames(3000);
        // 3000 frames at about one spawn per hundred frames give near 30; the wide range allows
        // for randomness.
        Assert.InRange(Count("target(Clone)"), 10, 60);
        foreach (var p in GameObject.live.FindAll(g => g.name == "target(Clone)").ConvertAll(g => g.transform.position))
        {
            Assert.InRange(p.x, -4.5f, 4.5f);
            Assert.InRange(p.z, -4.5f, 4.5f);
        }
    }

    [Fact]
    public void GameOverShowsAfterThirtySeconds()
    {
        Frames(900);
        // After 900 frames Time.time is exactly 30, so the text must appear only on the frame
        // after.
        Assert.Equal("", Text("gameover"));
        Frames(1);
        Assert.Equal("GAME OVER", Text("gameover"));
    }

    [Fact]
    public void KeysWalkAndTurnThePlayer()
    {
        var player = GameObject.Find("player").transform;
        Frames(30, "d");
        Frames(30, "w");
        Assert.Equal(9.848f, player.position.x, 3);
        Frames(30, "a");
        Frames(30, "s");
        Assert.Equal(-11.736f, player.position.z, 3);
    }

    [Fact]
    public void SpaceFiresABulletEachHalfSecondThatFliesToPlane2()
    {
        // Taking the game object out of live stops gameScript's updates for the rest of this test.
        Object.Destroy(GameObject.Find("game"));
        Frames(15, " ");
        Assert.Equal(2.4f, GameObject.Find("bullet(Clone)").transform.position.z, 3);
        Assert.Equal(1, Count("bullet(Clone)"));
        Frames(2, " ");
        Assert.Equal(2, Count("bullet(Clone)"));
        Frames(90);
        Assert.Equal(0, Count("bullet(Clone)"));
    }

    [Theory]
    [InlineData(0, "Score : 1")]
    [InlineData(901, "Score : 0")]
    public void BulletHitsTargetAndScoresOnlyWhileTheRoundRuns(int frames, string score)
    {
        Frames(frames);
        var target = ((gameScript)GameObject.Find("game").components[0]).obj;
        Object.Destroy(GameObject.Find("game"));
        GameObject.live.RemoveAll(g => g.name == "target(Clone)");
        Object.Instantiate(target, new Vector3(0, 3, 3), Quaternion.identity);
        Program.Frame(" ");
        Assert.Equal(1, GameObject.Find("target(Clone)").transform.rotation.y);
        Frames(12);
        // The clone's copied testScript still points at the template's AudioSource, because
        // Instantiate copies components shallowly, so the sound shows on the template's clip.
        Assert.True(((testScript)target.components[0]).clip1.isPlaying);
        Assert.Equal(score, Text("score"));
        Assert.Equal(0, Count("target(Clone)") + Count("bullet(Clone)"));
        Frames(47);
        Assert.Equal(1, Count("effect(Clone)"));
        Frames(15);
        Assert.Equal(0, Count("effect(Clone)"));
        // Placed inside Plane2's box, so this clone touches Plane2 on the next frame.
        Object.Instantiate(target, new Vector3(0, 3, 10), Quaternion.identity);
        Frames(1);
        Assert.Equal(0, Count("target(Clone)"));
    }
}
