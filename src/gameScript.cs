/// <summary>
/// Spawns copies of a prefab at random spots above the play area and flags the game as over once
/// the play time has passed. The static score and gameover fields are shared with the other
/// scripts, which read or change them directly.
/// </summary>
[System.Serializable]
public class gameScript : UnityEngine.MonoBehaviour
{
    public static string gameover = "";
    public UnityEngine.GameObject obj;
    public float playtime = 30;
    public static int score = 0;

    public virtual void Update()
    {
        float a;
        float b;
        // Passes on roughly one frame in a hundred.
        if (UnityEngine.Random.value > 0.99f)
        {
            // Maps a value in 0..1 onto -4.5..4.5; for example, 0.5 gives 0 and 1 gives 4.5.
            a = ((UnityEngine.Random.value * 9) - 4.5f);
            b = ((UnityEngine.Random.value * 9) - 4.5f);
            UnityEngine.Object.Instantiate(obj, new UnityEngine.Vector3(a, 3, b), UnityEngine.Quaternion.identity);
        }
        // Time.time counts seconds since start, so with playtime 30 this fires from 30 seconds on.
        if (playtime - UnityEngine.Time.time < 0)
        {
            gameover = "GAME OVER";
        }
    }
}
