/*
 * Moves the object along its local z axis from the horizontal input axis, applies an upward
 * impulse on W while a trigger contact lasts, and feeds speed values and ground and jump flags to
 * its Animator.
 */
using UnityEngine;

public class CharlieMoved : MonoBehaviour
{
    public Rigidbody rb;
    private Animator anim;
    private bool CanJump;
    private float x, y;
    public float SpeedMov = 1;
    public float JumpForce = 1;
    // Start is called before the first frame update
    void Start()
    {
        CanJump = false;
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        y = Input.GetAxis("Horizontal");
        transform.Translate(0 ,x, y * Time.deltaTime * SpeedMov);
        anim.SetFloat("SpeedX", x); 
        anim.SetFloat("SpeedY", y);
        if (CanJump)
        {
            if (Input.GetKeyDown(KeyCode.W))
            {
                anim.SetBool("jump", true);
                // An impulse changes velocity by JumpForce divided by the Rigidbody mass, so with
                // JumpForce 1 and mass 1, upward speed rises by 1.
                rb.AddForce(new Vector3(0, JumpForce, 0), ForceMode.Impulse);
            } 
            anim.SetBool("Grounded", true);

        } else
        {
            // Clearing both flags every frame without contact makes the jump animation end once
            // the trigger is left.
            ImDown();
        }


    }
    public void ImDown()
    {
        anim.SetBool("Grounded", false);
        anim.SetBool("jump", false);
    }
    private void OnTriggerStay(Collider other)
    {
        CanJump = true;
    }
    private void OnTriggerExit(Collider other)
    {
        CanJump = false;
    }
}
