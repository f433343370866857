/*
 * Builds a multi-line stats summary from the player record, one localized "label : value" line per
 * stat, joined by newlines.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupMaidStats : _PopupParent
{
    public Text TextTitle, TextStats;
    public GameObject ButtonClose;
    public Text TextClose;

    public void ShowPopup()
    {
        OpenPopup();
        PlayerDatabase pdb = engine.pdb;
        // The speed value is shown inverted, so 0.5 displays as 2.00, and it is passed raw to the
        // DPS calculation.
        float attackSpeed = pdb.getPlayerAttackSpeed(engine);
        TextTitle.text = LanguageManager.GetStringUI("MAID STATS");
        // Each source is scaled to percent differently. Critical chance is divided by 10, chest
        // and 10x-gold chances by 100, gold multipliers are multiplied by 100, and offline gold is
        // shown as 100% plus its bonus, so a bonus of 0.25 shows 125%.
        TextStats.text = string.Join("\n",
            line("Attack Speed", (1f / attackSpeed).ToString("0.00")),
            line("Average DPS", pdb.getAverageDPS(attackSpeed).print()),
            line("Critical Chance", percent(pdb.getPlayerCriticalChance() / 10f)),
            line("Critical Damage", percent(pdb.getPlayerCriticalDamage() * 100f)),
            line("Monster Gold", percent(pdb.getMonsterGoldPlus() * 100f)),
            line("Treasure Chest rate", percent(pdb.getTreasureChestChance() / 100f)),
            line("Treasure Chest Gold", percent(pdb.getTreasureChestGoldPlus() * 100f)),
            line("Boss Timer", pdb.getBossTimer().ToString("0.#") + "s"),
            line("Chance to get 10x Gold", percent(pdb.getFortunaChance() / 100f)),
            line("Offline Gold", percent((1f + pdb.getOfflineGoldBonus()) * 100f)),
            line("Monster Killed", pdb.achievementBeatEnemies.ToString()),
            line("Boss Killed", pdb.achievementBeatBosses.ToString()),
            line("Highest Stage", pdb.achievementHighestStage.ToString()),
            line("Rebirth Times", pdb.rebirthCounter.ToString()));
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
    }

    static string line(string key, string value)
    {
        return LanguageManager.GetStringUI(key) + " : " + value;
    }

    /// <summary>
    /// Shows up to two decimals without trailing zeros, so 12.5 gives "12.5%".
    /// </summary>
    static string percent(float value)
    {
        return value.ToString("0.##") + "%";
    }
}
