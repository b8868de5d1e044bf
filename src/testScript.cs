/// <summary>
/// Spins a target in place. When a fired bullet hits it, it plays a sound, scores a point, removes
/// itself and the bullet, and leaves a short-lived effect.
/// </summary>
[System.Serializable]
public class testScript : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject projectile;
    public UnityEngine.AudioSource clip1;
    public testScript() {}
    public virtual void Update()
    {
        // Turns one degree about y each frame.
        transform.Rotate(0, 1, 0);
    }

    public virtual void OnCollisionEnter(UnityEngine.Collision collision)
    {
        // Unity names instantiated copies with a "(Clone)" suffix, so this matches spawned
        // bullets.
        if ((collision.gameObject.name == "bullet(Clone)"))
        {
            clip1.Play();
            // Points count only before gameScript sets its game-over text.
            if ((gameScript.gameover == ""))
            {
                gameScript.score++;
            }
            
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Destroy(collision.gameObject);
            UnityEngine.GameObject clone;
            // The effect takes this target's position and rotation, which are still readable in
            // this call even though Destroy has been requested.
            clone = UnityEngine.Object.Instantiate(projectile, transform.position, transform.rotation) as UnityEngine.GameObject;
            // Removes the hit effect two seconds later; a coroutine would stop with this object.
            UnityEngine.Object.Destroy(clone, 2);
        }
        
        if ((collision.gameObject.name == "Plane2"))
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
