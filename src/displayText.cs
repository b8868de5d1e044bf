/// <summary>
/// Shows the running score from the shared static counter in gameScript, refreshed on each GUI
/// pass.
/// </summary>
[System.Serializable]
public class displayText : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject go;
    public displayText() {}
    public virtual void OnGUI()
    {
        gameScript h;
        // The fetched component plays no part in the text, which reads the static score.
        h = ((gameScript)go.GetComponent(typeof(gameScript)));
        guiText.text = ("Score : " + gameScript.score);
    }
}
