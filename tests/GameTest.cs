/*
 * Base class for the game's xunit tests. The constructor gives each test its own temporary save
 * folder, English language, non-debug flags and random seed 7. Start builds the scene and plays
 * 1.5 seconds, then Run and RunUntil drive the game by text commands and frames. Dispose fails the
 * test if Host gathered any exceptions. These settings are static and shared, so the assembly
 * attribute runs tests one at a time.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
    protected Engine engine;
    protected string dataPath;

    protected PlayerDatabase pdb
    {
        get { return engine.pdb; }
    }

    protected GameTest()
    {
        Host.Reset();
        // A new GUID per test keeps one test's saves out of the next.
        dataPath = Path.Combine(Path.GetTempPath(), "maid-test-" + Guid.NewGuid().ToString("N"));
        Application.persistentDataPath = dataPath;
        Application.systemLanguage = SystemLanguage.English;
        Debug.isDebugBuild = false;
        Tuning.IsDebugMode = false;
        Commands.Left = false;
        UnityEngine.Random.InitState(7);
    }

    protected void Start()
    {
        engine = GameScene.Build();
        Host.Run(1.5f);
    }

    protected void StartPastTutorial()
    {
        Start();
        Run("tap ButtonDog");
        Run("tap popupTutorial/ButtonClose");
        pdb.tutorial_upgrade = pdb.tutorial_use_skill = pdb.tutorial_loseboss = true;
        pdb.tutorial_rebirth = pdb.tutorial_guardian = pdb.tutorial_equipment = true;
    }

    protected string Run(string command)
    {
        return Commands.Run(command);
    }

    protected void RunUntil(Func<bool> done, float maxSeconds)
    {
        for (float t = 0; t < maxSeconds && !done(); t += Host.FrameTime)
        {
            Host.Frame();
        }
        Assert.True(done(), "not reached in " + maxSeconds + " seconds");
    }

    public void Dispose()
    {
        // The errors are copied before Host.Reset and asserted only after the folder is deleted,
        // so cleanup still runs when the test fails.
        Exception[] errors = Host.Exceptions.ToArray();
        Host.Reset();
        if (Directory.Exists(dataPath))
        {
            Directory.Delete(dataPath, true);
        }
        Assert.Empty(errors);
    }
}
