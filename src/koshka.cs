
public class koshka : 
    UnityEngine.MonoBehaviour
{
    public float jumpPower;
    public bool grounded = true;
    void Update()
    {
        
        if((UnityEngine.Input.GetKeyDown("space")||UnityEngine.Input.GetMouseButtonDown(0))&&grounded){
            // Force follows transform.up, so a rotated body jumps along its own up.
            GetComponent<UnityEngine.Rigidbody2D>().AddForce(transform.up*jumpPower);
            // Cleared here so neither space nor a click can jump again midair.
            grounded = false;
        }
        
    }

    void OnTriggerEnter2D(UnityEngine.Collider2D other)
    {
        grounded = true;
    }
    void OnTriggerExit2D(UnityEngine.Collider2D other)
    {
        grounded = false;
    }
}
