/*
 * Public handlers for menu buttons, which load the scene at index level, quit the application, or
 * pick a quality level.
 */
using UnityEngine;

public partial class MainMenu : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}

    public void startGame()
    {
        Application.LoadLevel(level);
    }

    public void exitGame()
    {
        Application.Quit();
    }



    /// <summary>
    /// The numbers are indexes into the project's quality list, and true applies expensive changes
    /// such as anti-aliasing at once.
    /// </summary>
    public void LowQuality()
    {
        QualitySettings.SetQualityLevel(0, true);
    }

    public void MediumQuality()
    {
        QualitySettings.SetQualityLevel(2, true);
    }

    public void UltraQuality()
    {
        QualitySettings.SetQualityLevel(4, true);
    }
}
