/*
 * Draws an immediate-mode overlay on each GUI pass: a top-right button that calls ResetRubicsCube
 * on the assigned puzzle controller, and two fixed instruction labels.
 */
using UnityEngine;

    public class Help : MonoBehaviour
    {
        public CubePuzzle CubePuzzleController;

        public void OnGUI()
        {
            // Screen.width - 100 keeps the 100-pixel-wide button flush with the right edge.
            if (GUI.Button(new Rect(Screen.width - 100, 10, 100, 40), "Change level"))
            {
                CubePuzzleController.ResetRubicsCube();
            }
            GUI.Label(new Rect(0, 5, 300, 30), "Drag the cubes to rotate opposite direction");
            GUI.Label(new Rect(0, 35, 300, 50), "Tap on the left/right edges to rotate\n horizontal and  vertical planes");
            

        }

    }
