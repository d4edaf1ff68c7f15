/*
 * Runs a timed loading screen: each frame adds the frame time to time, shows time/maxtime as a
 * fill and a percent, and loads the named scene once time passes maxtime.
 */
using UnityEngine;
using UnityEngine.UI;
public class LoadingScreen : MonoBehaviour
{
    public Text LoadingText;
    public Image SliderImg;
    public float maxtime;
    private bool isLoaded;
    public string LoadingSceneName = "mainMenu";
    public float time = 0.1f;
    private void Awake()
    {
        // Time.deltaTime is scaled by this, so a zero scale would freeze the progress.
        Time.timeScale = 1;
    }

    private void Update()
    {
        if (isLoaded == false)
        {
            if (time > maxtime)
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene(LoadingSceneName);
                // Stops Update from loading the scene again on later frames.
                isLoaded = true;
            }
            else
            {
                if (SliderImg)
                {
                    SliderImg.fillAmount = (time / maxtime);

                }
                if (LoadingText)
                {
                    // Scaled by 99, not 100, so the text shows at most 99 %; time 1 of maxtime 4
                    // shows 25 %.
                    LoadingText.text = (Mathf.RoundToInt(time / maxtime * 99)).ToString() + " %";
                }
                time += Time.deltaTime;
            }
        }
    }
}
