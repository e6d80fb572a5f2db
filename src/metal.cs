
/// <summary>
/// On its first 2D collision only, adds one to the saved "wood" total and moves its sprite to
/// sorting order -2. prevCol starts at 0 and is set to 1 to block repeats, while every collision
/// still logs "Hit".
/// </summary>
public class metal : 
    UnityEngine.MonoBehaviour
{
    private int prevCol;
    private UnityEngine.SpriteRenderer sprite;

    void Start()
    {
        sprite = GetComponent<UnityEngine.SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnCollisionEnter2D(UnityEngine.Collision2D col)
    {
        UnityEngine.Debug.Log("Hit");
        if (prevCol == 0)
        {
            prevCol = 1;
            int temp = UnityEngine.PlayerPrefs.GetInt("wood", 0);
            UnityEngine.PlayerPrefs.SetInt("wood", temp + 1);
            sprite.sortingOrder = -2;
            UnityEngine.Debug.Log(UnityEngine.PlayerPrefs.GetInt("wood", 0));
        }
    }
}
