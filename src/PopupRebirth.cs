/*
 * Confirms and performs a rebirth. The popup shows the token reward, and the start button closes
 * it and resets the run. The reset grants the tokens and sends stage, location and gold back to
 * their starting values. It also resets every medal's level, clears any selected enemy and boss
 * state, and spawns a fresh enemy. Finally it redraws the UI, checks the rebirth achievement and
 * saves.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupRebirth : _PopupParent
{
    public Text TextTitle, TextInfo, TextToken;
    public GameObject ButtonStartRebirth, ButtonClose;
    public Text TextStartRebirth, TextClose;

    public void ShowPopup()
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("Rebirth");
        TextInfo.text = LanguageManager.GetStringUI("RebirthInfo");
        TextToken.text = engine.pdb.getRebirthTokenReward().print();
        TextStartRebirth.text = LanguageManager.GetStringUI("startRebirth");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonStartRebirth")
        {
            HidePopup();
            StartRebirth();
            SoundManager.playAudio("sfxStar");
        }
        else
        {
            base.ButtonClick(what);
        }
    }

    void StartRebirth()
    {
        PlayerDatabase pdb = engine.pdb;
        // The reward is added before stage and gold are reset, so it is read from the run that is
        // ending.
        pdb.playerRebirthToken += pdb.getRebirthTokenReward();
        pdb.rebirthCounter++;
        pdb.playerCurrentStage = 1;
        pdb.playerCurrentMiniStage = 1;
        pdb.playerLocation = PlayerDatabase.enumLocation.Forest;
        pdb.playerGold = 0;
        pdb.setAutoProgress(true);
        foreach (Medal m in pdb.ArrayMedal)
        {
            m.ResetLevel();
        }
        pdb.CalculateNewAttack();

        EnemyPrefab enemy = engine.selectedEnemyPrefab;
        if (enemy != null)
        {
            // Calls still pending through Invoke on the old enemy are cancelled before the enemy
            // is released, so they cannot fire into the new run.
            enemy.CancelInvoke();
            enemy.timerAvailable();
            engine.selectedEnemyPrefab = null;
        }
        engine.bossCountdown = 0f;
        engine.ToggleBossUI(false);
        engine.HideButtonFightBoss();
        engine.SetIsPlaying(true, "rebirth");
        engine.SpawnNewEnemy();

        engine.RefreshGold();
        engine.RefreshBackground();
        engine.RefreshLevelProgress(false);
        engine.RefreshAllMedalPrefab();
        engine.RefreshButtonTopLeft();
        engine.RefreshBottomTab();
        // This runs after rebirthCounter is incremented, so the new count is the one checked.
        pdb.TryClearAchievement(Achievement.enumNumberUsed.rebirthCounter, pdb.rebirthCounter, engine);
        engine.ChangeTab("ButtonTabGuardian");
        // The save comes last, once every reset value is in place.
        BossManager.sharedBossManager.SaveGame(0);
    }
}
