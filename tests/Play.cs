// Test helper: a fresh start of the host on its own saved-data file, typing host commands.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Play
{
    public readonly StringWriter Output = new StringWriter();
    public readonly Shell Shell;
    public readonly string PrefsFile;

    public Play(string prefsFile = null)
    {
        PrefsFile = prefsFile ?? Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
        PlayerPrefs.FilePath = PrefsFile;
        UnityEngine.Purchasing.IAP_Manager.AnswerPaidForTests = false;
        Engine.Errors.Clear();
        Shell = new Shell(Output);
        Shell.Start();
    }

    /// <summary>A restart on the same saved data.</summary>
    public Play Restart() => new Play(PrefsFile);

    /// <summary>Types the commands and returns what they printed.</summary>
    public string Do(params string[] commands)
    {
        var start = Output.GetStringBuilder().Length;
        foreach (var c in commands) Shell.Run(c);
        Assert.Empty(Engine.Errors);
        return Output.ToString().Substring(start);
    }

    public string Scene => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
    public static GameObject Find(string name) => Engine.Find(name, g => g.activeInHierarchy);
    public static T Get<T>(string name) => Find(name).GetComponent<T>();
    public static string Text(string name) => Get<UnityEngine.UI.Text>(name).text;
}
