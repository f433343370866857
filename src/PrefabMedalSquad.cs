/*
 * Shows one medal team slot of a squad popup from its entry in engine.pdb.arrayStringMedalTeam,
 * where "locked" marks a locked slot and anything else is a comma-separated list of medal names.
 * Clicking a locked slot offers a reward ad; clicking an open one opens the editor or, for a full
 * team, reorders ArrayMedal to match it and refreshes the views.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

public class PrefabMedalSquad : ClickableGenericButton {
	Engine engine;
	PopupMedalSquad	popupMedalSquad;
	public int	index;
	public Text TextLocked;
	public List<Image> arrayImage;

	private bool isLocked;
	public GameObject ButtonEdit;
	public Text TextEdit;
	public Text TextTeamName;

	public void ctr(PopupMedalSquad _popupMedal, Engine _engine) {
		popupMedalSquad = _popupMedal;
		engine = _engine;
		refreshUI();
	}

	/// <summary>
	/// Writing "open" is enough for refreshUI to take the slot as unlocked.
	/// </summary>
	public void unlockThis() {
		engine.pdb.arrayStringMedalTeam[index] = "open";
		ParticleManager.Create("ParticleOpenTeam", (Vector2)this.transform.position);
		refreshUI();
	}
	
	private void refreshUI() {
		string str = engine.pdb.arrayStringMedalTeam[index];
		Debug.Log("refreshUI = " + str);

		if( str == "locked" || string.Equals(str, "locked") ) {
			isLocked = true;
			TextLocked.text = LanguageManager.GetStringUI("LOCKED");
			TextLocked.gameObject.SetActive(true);
			TextTeamName.text = string.Empty;
			GetComponent<Image>().color = Misc.GetColor(92f,64f,10f,1);

			ButtonEdit.SetActive(false);
			foreach( Image g in arrayImage ) {
				g.gameObject.SetActive(false);
			}
		} else {
			isLocked = false;
			TextLocked.gameObject.SetActive(false);
			TextTeamName.text = LanguageManager.GetStringUI("TEAM") + " " + (index+1).ToString();

			// Teams 0 to 2 get their own colours; index 3 and above share the last one.
			if( index == 0 ) GetComponent<Image>().color = Misc.GetColor(255,25,25,1);
			else if( index == 1 ) GetComponent<Image>().color = Misc.GetColor(255,155,25,1);
			else if( index == 2 ) GetComponent<Image>().color = Misc.GetColor(52,255,25,1);
			else GetComponent<Image>().color = Misc.GetColor(25,75,255,1);
			
			ButtonEdit.SetActive(true);
			TextEdit.text = LanguageManager.GetStringUI("EDIT");

			string[] toArray = str.Split(',');
			List<string> listTeam = toArray.ToList();

			int i = 0;
			foreach( Image g in arrayImage ) {
				g.gameObject.SetActive(true);

				// Slots past the list's end stay empty: "open" gives one name, so only slot 0
				// searches, for a medal named "open".
				string name = i >= listTeam.Count ? string.Empty : listTeam[i];
				if( name == string.Empty || string.IsNullOrEmpty(name) ) {
					g.GetComponent<Image>().sprite = AssetManager.GetSprite("medal/medal_empty");
				} else {
					Medal tempMedal = null;
					foreach( Medal m in engine.pdb.ArrayMedal ) {
						// The first matching medal wins; no match shows the empty sprite.
						if( tempMedal == null && m.nama == name ) {
							tempMedal = m;
							g.GetComponent<Image>().sprite = AssetManager.GetSprite(tempMedal.imageName);
						}
					}

					if( tempMedal == null ) {
						g.GetComponent<Image>().sprite = AssetManager.GetSprite("medal/medal_empty");
					}
				}
				i++;
			}
		}
	}

	private void editThis() {
		Debug.Log("editThis");
		popupMedalSquad.ChangeTeam(this);
		SoundManager.playAudio("sfxClick_2");
	}

	public override void ButtonClick(string what) {
		if( what == "ButtonEdit" ) {
			editThis();
		} else {
			Debug.Log("call here = " + index);
			if( isLocked ) {
				Debug.Log("Medal Squad Locked = " + index);

				// Without an available ad the player only sees a floating "NoAds" text and the
				// slot stays locked.
				if( GoogleManager.sharedGoogleManager.isRewardAdsAvailable() ) {
					GoogleManager.sharedGoogleManager.activePrefabMedalSquad = this;
					GoogleManager.sharedGoogleManager.ShowRewardAds("Unlock Medal Team");
				} else {
					// no ads
					engine.numberManager.ShowFloatingText("NoAds", this.transform.position, this.gameObject);
				}
			} else {	// apakah squad yang ini ada item
				string str = engine.pdb.arrayStringMedalTeam[index];
				string[] toArray = str.Split(',');
				List<string> listName = toArray.ToList();
				Debug.Log("names = " + listName.Count);

				// Fewer than six names means no full team, e.g. the entry "open" splits to one
				// name and goes to the editor.
				if( listName.Count < 6 ) {
					// tidak ada item sama sekali atau background
					editThis();
				} else {
					Medal tempMedal = null;
					for( int i =0 ; i < listName.Count ; i++ ) {
						string name = listName[i];
						tempMedal = null;
						int j = 0;
						// For each team position i, a fresh snapshot is searched for the first
						// medal with that name at index j, and ArrayMedal entries i and j are
						// swapped, so team medal i ends up at position i; a name with no match
						// leaves the array unchanged.
						foreach( Medal m in engine.pdb.ArrayMedal.ToList() ) {
							if( tempMedal == null && m.nama == name ) {
								tempMedal = m;
								Medal reverse = engine.pdb.ArrayMedal[i];
								engine.pdb.ArrayMedal[j] = reverse;
								engine.pdb.ArrayMedal[i] = tempMedal;
							}
							j++;
						}
					}

					// update attack damage
					engine.pdb.CalculateNewAttack();
					engine.RefreshAllMedalPrefab();

					popupMedalSquad.HidePopup();
					engine.popupReorder.RefreshUI();

					engine.popupReorder.spawnParticleEditTeam();
					SoundManager.playAudio("sfxChangeTeam");
				}
			}
		}
	}
}
