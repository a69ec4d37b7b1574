using UnityEngine;

public class JugController : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnCollisionEnter(Collision collision)
    {
        // Only colliders carrying TigerLogic take a hit; anything else touching the jug is
        // ignored.
        TigerLogic tl = collision.collider.GetComponent<TigerLogic>();
        if( tl != null)
        {
            tl.Hit();
        }

    }
}
