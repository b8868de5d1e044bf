/// <summary>
/// Drives the player from input, moving forward and back, turning, and firing projectiles while
/// space is held, with a minimum gap between shots.
/// </summary>
[System.Serializable]
public class walkPlayer : UnityEngine.MonoBehaviour
{
    public float speed;
    public float rotationSpeed;
    public UnityEngine.GameObject projectile;
    public float fireRate;
    /// <summary>
    /// Starts at 0, so the first shot can fire at once.
    /// </summary>
    private float nextFire;
    public walkPlayer()
    {
        speed = 10.0f;
        rotationSpeed = 100.0f;
        fireRate = 0.5f;
    }

    public virtual void Update()
    {
        float a;
        float b;
        a = UnityEngine.Input.GetAxis("Vertical") * speed;
        b = UnityEngine.Input.GetAxis("Horizontal") * rotationSpeed;
        // Scaling by frame time makes speeds per second; for example, axis 1 × speed 10 × 0.02 s
        // gives 0.2 units.
        a = a * UnityEngine.Time.deltaTime;
        b = b * UnityEngine.Time.deltaTime;
        transform.Translate(0, 0, a);
        transform.Rotate(0, b, 0);
        if ((UnityEngine.Input.GetKey("space") && (UnityEngine.Time.time > nextFire)))
        {
            // With fireRate 0.5, this allows at most two shots per second.
            nextFire = UnityEngine.Time.time + fireRate;
            // Spawns one unit ahead in local space, facing the player's direction.
            UnityEngine.Object.Instantiate(projectile, transform.TransformPoint(0, 0, 1), transform.rotation);
        }
    }
}
