/*
 * Lets the player reorder medals by dragging. RefreshUI lays out one draggable cell per medal,
 * with the first six in the active area and the rest in reserve. A dropped cell calls CheckSwap to
 * swap its medal with the one under the drag helper. The medal list in player data holds the only
 * order: cells mirror it by index and are laid out again from it after every drop. The edit-team
 * button opens the squad popup.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupReorder : _PopupParent
{
    public Text TextTitle, TextActive, TextReserve, TextHelp;
    public GameObject ContentActive, ContentReserve;
    public GameObject HelperDrag;
    public ParticleSystem ParticleEditTeam;
    public PopupMedalSquad popupMedalSquad;
    public GameObject ButtonEditTeam, ButtonClose;
    public Text TextEditTeam, TextClose;

    const float cellSize = 100f;
    /// <summary>
    /// A pool of cells that grows as needed and is never destroyed; entries past the medal count
    /// are hidden.
    /// </summary>
    List<PrefabMedalDraggable> cells = new List<PrefabMedalDraggable>();

    public void ShowPopup()
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("Reorder Medal");
        TextActive.text = LanguageManager.GetStringUI("Active Medal");
        TextReserve.text = LanguageManager.GetStringUI("Reserve Medal");
        TextHelp.text = LanguageManager.GetStringUI("HelpReorder");
        TextEditTeam.text = LanguageManager.GetStringUI("Edit Team");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
        HelperDrag.SetActive(false);
        RefreshUI();
    }

    public void RefreshUI()
    {
        List<Medal> medals = engine.pdb.ArrayMedal;
        for (int i = 0; i < medals.Count; i++)
        {
            // Cells are created lazily, so the pool grows only to the largest medal count seen.
            if (i >= cells.Count)
            {
                GameObject prefabInstance = Instantiate(Resources.Load<GameObject>("Prefabs/PrefabMedalDraggable"));
                prefabInstance.name = "PrefabMedalDraggable" + (i + 1);
                cells.Add(prefabInstance.GetComponent<PrefabMedalDraggable>());
            }
            PrefabMedalDraggable cell = cells[i];
            cell.transform.SetParent(i < 6 ? ContentActive.transform : ContentReserve.transform);
            // Cells sit in six columns spaced by cellSize. Index 8 goes to the reserve area at x
            // 200, y -100, because 8 % 6 = 2 and 8 / 6 = 1.
            cell.transform.localPosition = new Vector2(i % 6 * cellSize, -(i / 6) * cellSize);
            cell.ctr(this, engine, medals[i], i);
        }
        for (int i = medals.Count; i < cells.Count; i++)
        {
            cells[i].gameObject.SetActive(false);
        }
    }

    public void CheckSwap(PrefabMedalDraggable what)
    {
        PrefabMedalDraggable target = null;
        // Only an active cell closer than half a cell (50 units) to the drag helper counts as a
        // drop target, and the nearest such cell wins.
        float nearest = cellSize / 2;
        foreach (PrefabMedalDraggable cell in cells)
        {
            float distance = Vector2.Distance(HelperDrag.transform.position, cell.transform.position);
            if (cell.gameObject.activeSelf && distance < nearest)
            {
                nearest = distance;
                target = cell;
            }
        }
        // Dropping a cell onto itself or onto empty space changes no data.
        if (target != null && target != what)
        {
            List<Medal> medals = engine.pdb.ArrayMedal;
            // Each cell's thisIndex is its position in ArrayMedal, so the two entries trade
            // places. Attack and the medal prefabs are then refreshed from the new order.
            medals[what.thisIndex] = target.thisMedal;
            medals[target.thisIndex] = what.thisMedal;
            engine.pdb.CalculateNewAttack();
            engine.RefreshAllMedalPrefab();
        }
        // The layout is always redone, so the dragged cell snaps back into a grid slot even when
        // nothing was swapped.
        RefreshUI();
    }

    public void spawnParticleEditTeam()
    {
        // The particle plays only when the particle option is on.
        if (engine.pdb.optionParticle)
        {
            ParticleEditTeam.gameObject.SetActive(true);
            ParticleEditTeam.Play();
        }
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonEditTeam")
        {
            popupMedalSquad.ShowPopup();
            SoundManager.playAudio("sfxClick");
        }
        else
        {
            base.ButtonClick(what);
        }
    }
}
