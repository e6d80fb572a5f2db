
public class GotoScene : 
    UnityEngine.MonoBehaviour
{
    public string scene;

    // Use this for initialization
    void Start()
    {
	}
	
	// Update is called once per frame
	void Update()
    {
	}

    /// <summary>
    /// Needs a collider on this object; the scene name must be in the build.
    /// </summary>
    void OnMouseDown()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
    }
}
