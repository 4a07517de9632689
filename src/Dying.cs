using UnityEngine;

public class Dying : MonoBehaviour {
	private Animator anim;
	// Use this for initialization
	void Start () {
		anim = gameObject.GetComponent ("Animator") as Animator;
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKey (KeyCode.R)) {
			anim.SetBool("Dying",true);
		}
		// Checked after R, so holding both keys leaves Dying false.
		if (Input.GetKey (KeyCode.T)) {
			anim.SetBool("Dying",false);
		}
	}
}
