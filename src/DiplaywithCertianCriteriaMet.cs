
/// <summary>
/// Shows the sprite by raising its sorting order once the stored count under threshold_key reaches
/// threshold; it never lowers it again.
/// </summary>
public class DiplaywithCertianCriteriaMet :
    UnityEngine.MonoBehaviour
{
    private UnityEngine.SpriteRenderer sprite;
    public int threshold;
    public int layer;
    public string threshold_key;

	// Use this for initialization
	void Start()
    {
        sprite = GetComponent<UnityEngine.SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // A missing key reads as 0, so a threshold of 0 or less shows the sprite from the first
        // frame.
        if (UnityEngine.PlayerPrefs.GetInt(threshold_key, 0) >= threshold)
        {
            sprite.sortingOrder = layer;
        }
    }
}
