/*
 * Chooses link buttons by loaded scene index: scene 0 shows only the GooglePlay image button, and
 * scenes 1 and 3 add a More Games text button. The image button is hidden on Android, and Escape
 * quits.
 */
using UnityEngine;


public partial class menuGooglePlay : MonoBehaviour
{
    public GUISkin skin;
    public Texture2D GooglePlay;

    public void OnGUI()
    {
        GUI.skin = skin;

        // Other scene indices, such as 2, draw nothing.
        if (Application.loadedLevel == 0)
        {
			if(Application.platform != RuntimePlatform.Android)
			{
				GUI.backgroundColor = Color.clear;
				// Centred horizontally: 193 is about half the 385 width, so on an 800-pixel screen
				// x is 207.
				if(GUI.Button(new Rect(Screen.width * 0.5f - 193, Screen.height - 96, 385, 80), GooglePlay))
					Application.OpenURL("http://studio.example/SpaceJump3D.html");
			}
        }

        if (Application.loadedLevel == 1)
        {
            if (GUI.Button(new Rect(Screen.width*0.72f, Screen.height - 96, 228, 80), "More Games"))
                Application.OpenURL("http://studio.example/landingpage960x600.html");

			if(Application.platform != RuntimePlatform.Android)
			{
				GUI.backgroundColor = Color.clear;
				// A negative x pushes 30 pixels of the button past the left edge.
				if(GUI.Button(new Rect(- 30, Screen.height - 96, 385, 80), GooglePlay))
					Application.OpenURL("http://studio.example/SpaceJump3D.html");
			}

        }

        if (Application.loadedLevel == 3)
        {
            if (GUI.Button(new Rect(Screen.width*0.72f, Screen.height - 96, 228, 80), "More Games"))
                Application.OpenURL("http://studio.example/landingpage960x600.html");

			if(Application.platform != RuntimePlatform.Android)
			{
				GUI.backgroundColor = Color.clear;
				// Unlike scene 1, the image button starts at 32% of screen width.
				if(GUI.Button(new Rect(Screen.width*0.32f, Screen.height - 96, 385, 80), GooglePlay))
					Application.OpenURL("http://studio.example/SpaceJump3D.html");
			}
        }
    }

    public void Update()
    {
		if(Input.GetKeyDown(KeyCode.Escape))Application.Quit ();
    }
}
