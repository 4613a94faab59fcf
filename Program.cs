// The start: plays the engine's part for one level. It builds the level's objects as the scene
// would, then runs frames and passes on the player's clicks, read from standard input.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

MainMenuController.selectedLevel = args.Length > 0 ? int.Parse(args[0]) : 0;
new GameObject("Ads").AddComponent<Ads>();
AudioSource music = new GameObject("Game Music").AddComponent<AudioSource>();
GameObject gameOver = new GameObject("Game Over");
GameObject pauseMenu = new GameObject("Pause Menu");
gameOver.SetActive(false);
pauseMenu.SetActive(false);

GameObject level = new GameObject("Level");
Timer1 timer = level.AddComponent<Timer1>();
timer.game_over = gameOver;
timer.time = new GameObject("Time").AddComponent<Text>();
level.AddComponent<Pause>().pausemenu = pauseMenu;
sound buttons = level.AddComponent<sound>();
buttons.musicon = new GameObject("Music On");
buttons.musicoff = new GameObject("Music Off");
level.SendMessage("Awake");
level.SendMessage("Start");

// A quarter of a second is exact in binary, so the countdown lands on whole seconds.
Time.unscaledDeltaTime = 0.25f;
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
    {
        for (float waited = 0.0f; waited < seconds; waited += Time.unscaledDeltaTime)
        {
            level.SendMessage("Update");
        }
    }
    else if (line == "pause") level.SendMessage("OnMouseDown");
    else if (line == "music on") buttons.soundon();
    else if (line == "music off") buttons.soundoff();
    else
    {
        Console.WriteLine("commands: wait SECONDS, pause, music on, music off");
        continue;
    }
    Console.WriteLine($"time {timer.time.text}, game over {gameOver.activeSelf}, pause menu {pauseMenu.activeSelf}, "
        + $"time scale {Time.timeScale}, audio paused {AudioListener.pause}, music playing {music.isPlaying}, "
        + $"music on button {buttons.musicon.activeSelf}, music off button {buttons.musicoff.activeSelf}");
}
