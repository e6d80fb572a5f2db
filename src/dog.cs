
public class dog : 
    UnityEngine.MonoBehaviour
{
    // Start is called before the first frame update
    public float speed;
    private UnityEngine.Rigidbody2D rb2d;

    void Start() {
        rb2d = this.GetComponent<UnityEngine.Rigidbody2D>();
    }
    /// <summary>
    /// Force goes in FixedUpdate so it matches the physics step; each axis value is scaled by
    /// speed, e.g. axis 0.5 with speed 10 pushes 5.
    /// </summary>
    void FixedUpdate()
    {
        float moveHorizontal = UnityEngine.Input.GetAxis ("Horizontal");
        float moveVertical = UnityEngine.Input.GetAxis("Vertical");
        UnityEngine.Vector2 movement = new UnityEngine.Vector2(moveHorizontal, moveVertical);
        if (moveHorizontal <= 5f) {
            rb2d.AddForce (movement*speed); //instead of constant movement has this weird jerk forward movement
        }
    }
}
