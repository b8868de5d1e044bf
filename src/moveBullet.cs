/// <summary>
/// Moves this object forward every frame and removes it when it touches the object named Plane2.
/// </summary>
[System.Serializable]
public class moveBullet : UnityEngine.MonoBehaviour
{
    public float translation;
    public moveBullet()
    {
        translation = 0.1f;
    }
    public virtual void Update()
    {
        // Moves along local z by a fixed 0.1 units each frame, with no scaling by frame time.
        transform.Translate(0, 0, translation);
    }
    /// <summary>
    /// Plane2 is matched by exact object name.
    /// </summary>
    public virtual void OnCollisionEnter(UnityEngine.Collision collision)
    {
        if ((collision.gameObject.name == "Plane2"))
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
