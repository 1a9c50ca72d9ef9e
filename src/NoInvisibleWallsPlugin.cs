/*
 * Each frame, while the current scene is uk_construct, this BepInEx plugin looks up two scene
 * objects by name, the invisible walls and the world options button, and deactivates whichever it
 * finds.
 */
using BepInEx;
using UnityEngine;

namespace first_project
{
    [BepInPlugin("jalbefen.Ultrakill.noinviswalls", "noinviswalls", "1.1.1")]
    public class NoInvisibleWallsPlugin : BaseUnityPlugin
    {
        private void Start()
        {
            Debug.Log("Started Remove walls");
        }

        private void Update()
        {
            if (SceneHelper.CurrentScene == "uk_construct")
            {
                GameObject invisWalls = GameObject.Find("Invisible Walls");
                // GameObject.Find returns only active objects, so after the walls are disabled,
                // later frames get null and the message is not logged again.
                if (invisWalls != null)
                {
                    invisWalls.SetActive(false);
                    Debug.Log("Disabled invisible walls");
                }

                GameObject button = GameObject.Find("WorldOptionsButton");
                if (button != null)
                {
                    button.SetActive(false);
                    Debug.Log("Disabled World Options Button");
                }
            }
        }
    }
}
