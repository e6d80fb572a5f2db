
/// <summary>
/// Counts hits on objects named "Metal" into the saved "wood" total, destroying each one and adding
/// 0.1 to this body's mass, so every pickup makes it heavier. Hitting "Back to Home" destroys that
/// object and loads the "Map View" scene. The Rigidbody2D is cached in Start.
/// </summary>
public class RecourceDetection : 
    UnityEngine.MonoBehaviour
{
    private UnityEngine.Rigidbody2D rb2d;
    // Start is called before the first frame update
    void Start()
    {
        rb2d = this.GetComponent<UnityEngine.Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnCollisionEnter2D(UnityEngine.Collision2D col){
        if (col.gameObject.name == "Metal") {
            UnityEngine.Object.Destroy(col.gameObject);
            int temp = UnityEngine.PlayerPrefs.GetInt("wood", 0);
            UnityEngine.PlayerPrefs.SetInt("wood", temp + 1);
            UnityEngine.Debug.Log(UnityEngine.PlayerPrefs.GetInt("wood", 0));
            rb2d.mass += 0.1f;
        }
        if (col.gameObject.name == "Back to Home") {
            UnityEngine.Object.Destroy(col.gameObject);
            UnityEngine.SceneManagement.SceneManager.LoadScene("Map View");
        }

    }
}
