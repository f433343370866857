/*
 * Shows one side job and handles its two buttons. ctr fills in the title, progress bar and count,
 * works out the reward amount, and highlights the collect button once progress reaches the
 * maximum. Collecting pays gold, diamonds or refine stones by the job's reward type, updates job
 * achievements, clears the double-salary bonus and replaces the job. Refresh is free when no
 * refresh time is stored or the cooldown has passed; otherwise it registers this entry with
 * JobManager and opens a confirmation popup that can later call funcRefreshJob.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabJob : ClickableGenericButton {
	
	Engine engine;		
	public Text		TextTitle;
	public GameObject 	ProgressBar;
	public Text		TextProgress;
	public Image	IconReward;
	public Text		TextReward;
	private Job thisJob;
	public GameObject ButtonRefreshJob;
	public GameObject ButtonCollectReward;
	/// <summary>
	/// Reward amount computed in ctr and paid out in ButtonClick, so ctr must run before a collect.
	/// </summary>
	private double_evrac goldNumber;
	/// <summary>
	/// Remembers whether the highlight is on, so repeated ctr calls start or stop the tween only
	/// when completion changes.
	/// </summary>
	private bool jobIsFinished;

	public void ctr(Engine eng, Job whatJob) {
		engine = eng;
		thisJob = whatJob;

		TextTitle.text = thisJob.GetDescription();
		
		float currentP = thisJob.currentProgressNumber;
		float requiredP = thisJob.maxProgressNumber;
		// Fraction complete, for example 3 of 10 gives 0.3 and scales the bar to 30% width.
		float prog = currentP/requiredP;

		// show progress bar
		if( prog <= 0.004f ) {
			// Progress at or below 0.004 hides the bar.
			ProgressBar.SetActive(false);
		} else {
			ProgressBar.SetActive(true);
			ProgressBar.transform.localScale = new Vector3(prog,1,1);
		}

		TextProgress.text = currentP.ToString() + "" + "/" + "" + requiredP.ToString();		
		
		goldNumber = thisJob.rewardMultiplier;
		// A positive skillDoubleSalary multiplies the base reward; ButtonClick resets it to 0
		// after each collection.
		if( eng.skillDoubleSalary > 0 ) goldNumber *= eng.skillDoubleSalary;

		if( thisJob.whatReward == 0 ) {
			IconReward.sprite = AssetManager.GetSprite("UI/ui_gold");
			IconReward.GetComponent<RectTransform>().sizeDelta = new Vector2(27,24);

			// Negotiation adds a percentage to gold rewards only: 20 skill points turn a base of 5
			// into 5 + 5 * 0.2 = 6, which is then scaled by the formula based on enemy HP.
			float percent = engine.pdb.getSkillNumberAccumulative(Skill.SkillType.Negotiation) / 100f;
			goldNumber += goldNumber * percent;

			goldNumber *= Tuning.getFormulaGoldFromHP(eng.pdb.enemyHP, false);
			TextReward.text = goldNumber.print();
		} else if( thisJob.whatReward == 1 ) {
			IconReward.sprite = AssetManager.GetSprite("UI/ui_diamond");
			IconReward.GetComponent<RectTransform>().sizeDelta = new Vector2(31.5f,24);
			TextReward.text = goldNumber.print();
		} else if( thisJob.whatReward == 2 ) {
			IconReward.sprite = AssetManager.GetSprite("UI/ui_refinestone");
			IconReward.GetComponent<RectTransform>().sizeDelta = new Vector2(27,27);
			TextReward.text = goldNumber.print();
		}
		
		// Starts the rebound tween and orange tint only when the job first reaches completion, not
		// on every refresh.
		if( prog >= 1 && jobIsFinished == false ) {		// ada reward
			jobIsFinished = true;
			ButtonCollectReward.gameObject.ScaleRebound(1.15f, 0.2f);
			ButtonCollectReward.GetComponent<Image>().color = Misc.GetColor(255f, 170f, 0f, 1);
		} else if( prog < 1 && jobIsFinished == true ) {	// ga ada reward
			jobIsFinished = false;
			ButtonCollectReward.ClearAllTween();
			ButtonCollectReward.transform.localScale = new Vector3(1,1,1);
			ButtonCollectReward.GetComponent<Image>().color = Misc.GetColor(255f, 255f, 255f, 1);
		}
	}

	public override void ButtonClick(string what) {
		if( what == "ButtonCollectReward" ) {	// tombol collect reward
			// Completion is checked from the job's own numbers, not from jobIsFinished.
			if( thisJob.currentProgressNumber >= thisJob.maxProgressNumber && engine != null ) {
				
				if( thisJob.whatReward == 0 ) {	// gold
					engine.AddGold(goldNumber, ButtonCollectReward.transform.position);
				} else if( thisJob.whatReward == 1 ) {	// diamond
					// Diamond and refine-stone rewards cut the stored value down to an int, so 2.7
					// pays 2.
					int n = (int) goldNumber._Value;
					engine.AddDiamond(n);
					string str = "+" + n.ToString();
					engine.numberManager.ShowNumberIcon("UI/ui_diamond", str, ButtonCollectReward.transform.position);
				} else if( thisJob.whatReward == 2 ) {	// refine stone
					int n = (int) goldNumber._Value;
					engine.pdb.AddRefineStone(n);
					string str = "+" + n.ToString();
					engine.numberManager.ShowNumberIcon("UI/ui_refinestone", str, ButtonCollectReward.transform.position);

					//tutorial refine stone
					if( engine.pdb.tutorial_refine_stone == false ) {
						engine.pdb.tutorial_refine_stone = true;
						engine.popupInfoText.ShowPopup( "equipment/refine_stone", "Refine Stone", "Refine Stone Desc" );
					}
				}

				// increment non-unlocked achievement
				JobManager.sharedJobManager.IncrementJobNumber(Job.enumJobName.FinishOtherJob, 1);
				// The counter passed to TryClearAchievement below.
				engine.pdb.achievementJobFinish ++;

				engine.skillDoubleSalary = 0;	

				// Replaces this entry's job, then RefreshTabJobs updates the job tab.
				thisJob.refreshJob(engine);
				JobManager.sharedJobManager.RefreshTabJobs();
				
				// achievement klaim side job
				engine.pdb.TryClearAchievement(Achievement.enumNumberUsed.achievementClearSideJob, engine.pdb.achievementJobFinish, engine);
				
				SoundManager.playAudio("sfx_coins_2");	
			}
		} else if( what == "ButtonRefresh" ) {

			int current = engine.pdb.cooldownRefreshJob;
			// Minutes since the last free refresh; a stored 0 means the free refresh has not been
			// used yet.
			int timediff = Misc.GetCurrentMinutes() - current;

			// free for x mins
			if( current == 0 || timediff > Tuning.maxCooldownButtonRefreshJob ) {
				engine.pdb.cooldownRefreshJob = Misc.GetCurrentMinutes();
				funcRefreshJob();
				SoundManager.playAudio("sfxClick_2");
			} else {
				// confirmation popup dialog
				engine.popupInfoText.ShowPopup( "Refresh Side-Job", "Refresh Side-Job Help" );
				// Stored so that the confirmation popup can call funcRefreshJob on this entry.
				JobManager.sharedJobManager.tempRefreshJob = this;
				engine.popupInfoText.ShowButtonRefreshSideJob();
			}
		}
	}

	/// <summary>
	/// Replaces the job without touching the cooldown and plays a refresh particle at this entry;
	/// called for a free refresh and from the confirmation popup.
	/// </summary>
	public void funcRefreshJob() {
		thisJob.refreshJob(engine);
		JobManager.sharedJobManager.RefreshTabJobs();
		ParticleManager.Create("ParticleRefreshJob", (Vector2) this.transform.position);
	}
}
