/*
 * Drives an enemy that chases `target` with its NavMeshAgent each physics step, stopping while a
 * Player-tagged collider is inside its trigger. While there, it faces the target and fires attack
 * animations. `HitCounts` counts hits down, and at zero `DeadAI` stops the agent, plays the
 * explosion and schedules `IamDead` one second later. `IamDead` hides the enemy, then either
 * notifies `GamePlayManager` in level 5 or, once no AI-tagged object remains, shows level-up UI
 * and saves progress.
 */
using UnityEngine;
using UnityEngine.AI;

[RequireComponent (typeof (NavMeshAgent))]
public class AICharacterControl : MonoBehaviour
	{
		public NavMeshAgent agent { get; private set; }             // the navmesh agent required for the path finding
		public Transform target;   
		                                   // target to aim for
		bool _withinRange;
		 bool _destroy;

	public GameObject Explosives;								   // blast

	 public GPManager GamePlayManager;
		 bool _blast;
    public int totalHits = 3;

    public UIManager uimanager;


		private void Start()
		{
	
			agent = GetComponent<UnityEngine.AI.NavMeshAgent>();
			gameObject.GetComponent<Animator> ().SetTrigger ("Walk");

		}


		private void FixedUpdate()
		{
			// `_destroy` ends chasing after death, and `_withinRange` pauses it while the player
			// is in range.
			if (!_withinRange&&!_destroy) {

				gameObject.GetComponent<Animator> ().SetTrigger ("Walk");
				agent.SetDestination(target.position);

			} 

		}

	void OnTriggerEnter(Collider col){
		if (col.tag == "Player"&& !_destroy) {

			transform.LookAt (target.position);
			gameObject.GetComponent<Animator> ().SetTrigger ("Idle");
			_withinRange = true;

		}
	}

	void OnTriggerStay(Collider col){

		if (col.tag == "Player" && !_destroy) {
			_withinRange = true;
			transform.LookAt (target.position);
			gameObject.GetComponent<Animator> ().SetTrigger ("Kick");
			gameObject.GetComponent<Animator> ().SetTrigger ("Punch");
		}
	}

	void OnTriggerExit(Collider col){
		
		if (col.tag == "Player" && !_destroy) {
			gameObject.GetComponent<Animator> ().SetTrigger ("Walk");
			_withinRange = false;
		}
	}

    public void HitCounts() {
		totalHits -= 1;
		// With the default of 3 hits, the third call reaches zero. Later calls rerun `DeadAI`, but
		// `_blast` keeps `IamDead` scheduled only once.
		if (totalHits <= 0) {
			DeadAI ();
			_destroy = true;

		}
	}
	void DeadAI(){
       
		agent.enabled = false;
		gameObject.GetComponent<Animator> ().SetTrigger ("Idle");
		Explosives.SetActive (true);
        Explosives.GetComponent<ParticleSystem>().Play();
		if (!_blast) {
			Invoke ("IamDead", 1);
			_blast = true;
        }
	}

    void IamDead() {
        Debug.Log("I am Dead");
		// Deactivating first stops the tag search below from finding this enemy, since that search
		// skips inactive objects.
		gameObject.SetActive (false);
		if(GameStateManager.instance.LevelSelected ==5){
			GamePlayManager.AIBlasts ();
		}
		else if(!GameObject.FindGameObjectWithTag("AI"))
        {
			uimanager.LevelUpEnabled ();
			GameStateManager.instance.LevelCompleted = GameStateManager.instance.LevelSelected;
			PlayerPrefs.SetInt ("LevelCompleted", GameStateManager.instance.LevelCompleted);
		}
    }
	}
