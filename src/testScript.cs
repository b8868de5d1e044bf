[System.Serializable]
public class testScript : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject projectile;
    public UnityEngine.AudioSource clip1;
    public testScript() {}
    public virtual void Update()
    {
        transform.Rotate(0, 1, 0);
    }

    public virtual System.Collections.IEnumerator OnCollisionEnter(UnityEngine.Collision collision)
    {
        // Matches only instances whose name is the default "(Clone)" name of a prefab called
        // bullet.
        if ((collision.gameObject.name == "bullet(Clone)"))
        {
            clip1.Play();
            // An empty gameover marks the round as running; hits after game over still destroy but
            // score nothing.
            if ((gameScript.gameover == ""))
            {
                gameScript.score = checked(gameScript.score + 1);
            }
            
            UnityEngine.Object.Destroy(gameObject);
            UnityEngine.Object.Destroy(collision.gameObject.gameObject);
            UnityEngine.GameObject clone;
            clone = UnityEngine.Object.Instantiate(projectile, transform.position, transform.rotation) as UnityEngine.GameObject;
            // Waits two seconds, then removes the hit effect.
            yield return new UnityEngine.WaitForSeconds(2);
            UnityEngine.Object.Destroy(clone);
        }
        
        if ((collision.gameObject.name == "Plane2"))
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
