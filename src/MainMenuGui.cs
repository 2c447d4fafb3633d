/*
 * Draws the menu's link buttons each GUI pass, hiding them while a GameOverGO object exists, and
 * quits the application when Escape is pressed.
 */
using UnityEngine;


public partial class MainMenuGui : MonoBehaviour
{
    public GUISkin skin;
    public Texture2D GooglePlay;

    public void OnGUI()
    {
        GUI.skin = skin;
        // GameObject.Find only finds active objects, so the buttons return once GameOverGO is
        // deactivated.
        if (!GameObject.Find("GameOverGO"))
        {
            if (GUI.Button(new Rect(Screen.width * 0.2f, Screen.height - 48, 232, 48), "More Games"))
                Application.OpenURL("http://studio.example/landingpage960x600.html");

            // Set after the More Games button, so only the image button loses its skin background.
            GUI.backgroundColor = Color.clear;
			// This unbraced if governs the nested if, so the image button is skipped on Android.
			if(Application.platform != RuntimePlatform.Android)
            if(GUI.Button(new Rect(Screen.width * 0.55f, Screen.height - 64, 211.75f, 70.4f), GooglePlay))
                Application.OpenURL("http://studio.example/SpaceJump3D.html");
        }
    }

    public void Update()
    {
		if(Input.GetKeyDown(KeyCode.Escape))Application.Quit ();
    }
}
