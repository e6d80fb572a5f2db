
public class fast : 
    UnityEngine.MonoBehaviour
{
    // Start is called before the first frame update
    public float speed;
    private UnityEngine.Rigidbody2D rb2d;

    void Start() {
        rb2d = this.GetComponent<UnityEngine.Rigidbody2D>();
    }
    /// <summary>
    /// Same steering as dog without the axis check; axis 0.5 with speed 10 gives force 5 every
    /// physics step.
    /// </summary>
    void FixedUpdate()
    {
        float moveHorizontal = UnityEngine.Input.GetAxis ("Horizontal");
        float moveVertical = UnityEngine.Input.GetAxis("Vertical");
        UnityEngine.Vector2 movement = new UnityEngine.Vector2(moveHorizontal, moveVertical);
        rb2d.AddForce (movement*speed); //instead of constant movement has this weird jerk forward movement
    }
}
