
public class StartScript : 
    UnityEngine.MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Zeroes the stored count at scene start so earlier runs do not carry over.
        UnityEngine.PlayerPrefs.SetInt("wood", 0);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
