/*
 * Runs the built start as a child process, writes command lines to its standard input, and checks
 * the state and ad lines it prints. The stub saves settings to PlayerPrefs.txt in the working
 * folder, so each test's saved choices stay inside its own folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Each test drives the start in its own process and folder, as a player would.
public class LevelTests : IDisposable
{
    const string On = "music playing True, music on button True, music off button False";
    const string Off = "music playing False, music on button False, music off button True";
    /// <summary>
    /// xUnit makes a new instance for each test, so each test starts with an empty folder and no
    /// saved settings.
    /// </summary>
    readonly string folder = Directory.CreateTempSubdirectory().FullName;

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    string[] Play(string level, string input)
    {
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Level.dll") + " " + level)
        {
            WorkingDirectory = folder,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using Process process = Process.Start(start);
        process.StandardInput.Write(input);
        // Closing input makes ReadLine return null, which ends the start's loop so that ReadToEnd
        // can finish.
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void TimerCountsDownThenShowsGameOverAndOneInterstitial()
    {
        string[] lines = Play("3", "wait 1\nwait 59\nwait 5\n");
        Assert.StartsWith("time 0 : 59, game over False, pause menu False, time scale 1,", lines[0]);
        Assert.Equal("ad: interstitial", lines[1]);
        Assert.StartsWith("time 0 : 00, game over True, pause menu False, time scale 0,", lines[2]);
        // The four lines are the state after one second, the ad, the game-over state, and the
        // state after wait 5, with no second ad.
        Assert.Equal(4, lines.Length);
    }

    [Fact]
    public void LevelOutsideZeroToNineteenEndsOnTheFirstFrame()
    {
        string[] lines = Play("20", "wait 0.25\n");
        Assert.Equal("ad: interstitial", lines[0]);
        Assert.Contains("game over True", lines[1]);
    }

    [Fact]
    public void PauseShowsBannerMutesAudioAndFreezesTime()
    {
        string[] lines = Play("3", "pause\nwait 5\n");
        Assert.Equal("ad: banner", lines[0]);
        // The time text is still empty because no frame ran before the pause.
        Assert.StartsWith("time , game over False, pause menu True, time scale 0, audio paused True,", lines[1]);
        Assert.StartsWith("time 1 : 00,", lines[2]);
    }

    [Fact]
    public void MusicButtonsSwitchMusicAndTheChoiceLastsToTheNextRun()
    {
        // With no saved file, the first run starts with music off.
        Assert.EndsWith(Off, Play("0", "wait 0\n")[0]);
        Assert.EndsWith(On, Play("0", "music on\n")[0]);
        string[] lines = Play("0", "wait 0\nmusic off\n");
        Assert.EndsWith(On, lines[0]);
        Assert.EndsWith(Off, lines[1]);
        // A fresh run shows Off again, so the last button pressed in the earlier run was saved.
        Assert.EndsWith(Off, Play("0", "wait 0\n")[0]);
    }

    [Fact]
    public void SavedSoundOtherThanZeroOrOneChangesNothing()
    {
        File.WriteAllText(Path.Combine(folder, "PlayerPrefs.txt"), "sound=2\n");
        Assert.EndsWith("music playing False, music on button True, music off button True", Play("0", "wait 0\n")[0]);
    }
}
