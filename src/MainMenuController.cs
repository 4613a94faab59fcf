/*
 * Holds the level number that the start sets from its first argument.
 */
using UnityEngine;

public class MainMenuController : MonoBehaviour {
    public static int selectedLevel;
}
