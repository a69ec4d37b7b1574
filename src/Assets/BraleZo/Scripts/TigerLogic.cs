/*
 * Gives the same horizontal movement and W-key jump as the animated character script, and counts
 * down a life total each time Hit is called by a colliding jug.
 */
using UnityEngine;

public class TigerLogic : MonoBehaviour
{
    public Rigidbody rb;
    private bool CanJump;
    private float x, y;
    public float SpeedMov = 1;
    public float JumpForce = 1;
    public int life = 4;
    void Start()
    {
        CanJump = false;
    }

    // Update is called once per frame
    void Update()
    {

        y = Input.GetAxis("Horizontal");
        transform.Translate(0, x, y * Time.deltaTime * SpeedMov);
        if (CanJump)
        {
            if (Input.GetKeyDown(KeyCode.W))
            {
                rb.AddForce(new Vector3(0, JumpForce, 0), ForceMode.Impulse);
            }


        }
    }

    private void OnTriggerStay(Collider other)
    {
        CanJump = true;

    }
    private void OnTriggerExit(Collider other)
    {
        CanJump = false;
    }
    public void Hit()
    {
        life--;
        // Each hit pushes the object 33 units back along local z; with life starting at 4, the
        // fourth hit destroys it.
        transform.Translate(0,0, -33);
        if(life == 0)
        {
            Destroy(gameObject);
        }

    }
}
