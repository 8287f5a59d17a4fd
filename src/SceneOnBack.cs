/*
 * Shows a single advertisement once the ad service is ready, and loads the scene named by scene
 * when Escape is released.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class SceneOnBack : MonoBehaviour
{
    public string scene;
    private bool showedAd = false;
	// Use this for initialization
	void Start ()
    {
        Advertisement.Initialize("YOUR_GAME_ID", false);
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (Advertisement.isReady() && !showedAd)
        {
            Advertisement.Show();
            // Prevents a second ad on later frames.
            showedAd = true;
        }
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Application.LoadLevel(scene);
        }
	}
}
