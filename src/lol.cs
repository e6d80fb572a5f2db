/*
 * Counts down 40 seconds on this object's UI Text and loads the "Game Over" scene once the time
 * falls below zero.
 */
using UnityEngine.UI;

public class lol : 
    UnityEngine.MonoBehaviour
{
    private UnityEngine.UI.Text m_text;
    float timeLeft = 40.0f;

    void Awake()
    {
        m_text = GetComponent<UnityEngine.UI.Text>();
    }

    // Update is called once per frame
    void Update()
    {
        timeLeft -= UnityEngine.Time.deltaTime;
        // Ceil of timeLeft*10 divided by 10 rounds up to tenths, so 12.34 shows as 12.4.
        m_text.text = "Time Left: " + UnityEngine.Mathf.Ceil(timeLeft*10)/10;
        if (timeLeft < 0)
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene("Game Over");
        }
    }
}
