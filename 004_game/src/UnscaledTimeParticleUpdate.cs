using UnityEngine;

[RequireComponent (typeof (ParticleSystem))]
public class UnscaledTimeParticleUpdate : MonoBehaviour {

	bool do_simulation = false;
	public bool withChildren = true;

	// Use this for initialization
	void Start () {
	}

	void OnEnable(){
		do_simulation = true;
	}

	void OnDisable(){
		do_simulation = false;
	}

	// Update is called once per frame
	void LateUpdate () {
		if( do_simulation ){
			// Unscaled time keeps particles moving when Time.timeScale is 0. restart false
			// continues from the current state. Runs only while enabled.
			this.particleSystem.Simulate(Time.unscaledDeltaTime, withChildren, false);
		}
	}
}
