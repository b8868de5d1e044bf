/// <summary>
/// Mirrors gameScript's game-over message into this object's text, which stays empty until time
/// runs out.
/// </summary>
[System.Serializable]
public class gameOver : UnityEngine.MonoBehaviour
{
    public gameOver() {}
    public virtual void OnGUI()
    {
        guiText.text = gameScript.gameover;
    }
}
