/*
 * Manages the player's three active jobs: it makes sure they exist, binds each one to its
 * on-screen slot, adds progress and shows a red badge when any job is complete. Ctr must run
 * before the other public methods, because each of them returns early until it has. The job list
 * itself lives in engine.pdb and is shared with the job objects and slot prefabs.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class JobManager : MonoBehaviour {

    /// <summary>
    /// Only the first instance that wakes keeps this reference; any later copy destroys its own
    /// GameObject.
    /// </summary>
    public static JobManager sharedJobManager;
    public Engine engine;
    public GameObject RedNotification;

    /// <summary>
    /// Stays false until Ctr runs, so early calls from other systems do nothing.
    /// </summary>
    private bool managerReady;

    public PrefabJob tempRefreshJob;

	// Use this for initialization
	void Awake () {
		if(sharedJobManager != null && sharedJobManager != this){
            Destroy(this.gameObject);
            return;
        }else{
            sharedJobManager = this;
        }
	}

    public void Ctr(){
        Debug.Log("constructor job manager");
		managerReady = true;

        // RefreshTabJobs reads indexes 0 to 2, so a list with fewer than three jobs gets three new
        // ones appended.
        if(engine.pdb.ArrayJob.Count < 3){
            engine.pdb.ArrayJob.Add(new Job(engine));
            engine.pdb.ArrayJob.Add(new Job(engine));
            engine.pdb.ArrayJob.Add(new Job(engine));
        }

        RedNotification.gameObject.SetActive(false);
    }

    public void SetNewJobs(int index){
        if(!managerReady)return;

        engine.pdb.ArrayJob[index].refreshJob(engine);
    }

    public void RefreshTabJobs(){
        if(!managerReady)return;

        bool hasFinishedJob = false;
        // Slot i of engine.ArrayPrefabJob shows job i, so the first three jobs and the first three
        // prefabs must line up.
        for (int i = 0; i < 3; i++) {
            PrefabJob tempPrefabJob = engine.ArrayPrefabJob [i];
            Job TempJob = engine.pdb.ArrayJob [i];

            tempPrefabJob.ctr (engine, TempJob);

            if (TempJob.currentProgressNumber >= TempJob.maxProgressNumber) {
                hasFinishedJob = true;
            }
        }

        if(hasFinishedJob){
            // The bounce plays only when the badge is hidden, so refreshing again does not replay
            // it.
            if(!RedNotification.gameObject.activeInHierarchy){
                
                RedNotification.ScaleRebound(1.1f,0.05f,null);    
            }
            RedNotification.gameObject.SetActive(true);
        }else{
            RedNotification.gameObject.SetActive(false);
        }
    }

    public void IncrementJobNumber(Job.enumJobName whatJob,int number = 1){
        if(!managerReady)return;

        bool ok = false;
        // Every job with a matching name is advanced, not just the first one.
        for (int i = 0; i < engine.pdb.ArrayJob.Count; i++) {
            if(engine.pdb.ArrayJob[i].jobName == whatJob){
                ok = true;
                engine.pdb.ArrayJob [i].currentProgressNumber += number;

                // The value is capped at the maximum; for example 8 plus 5 with a maximum of 10
                // becomes 10.
                if (engine.pdb.ArrayJob [i].currentProgressNumber > engine.pdb.ArrayJob [i].maxProgressNumber) {
                    engine.pdb.ArrayJob [i].currentProgressNumber = engine.pdb.ArrayJob [i].maxProgressNumber;
                }
            }
        }

        // The tab is refreshed only if some job matched.
        if(ok){
            RefreshTabJobs();
        }
    }
}
