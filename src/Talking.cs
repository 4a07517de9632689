/*
 * Always eases the object toward the target and sets the Talking flag once its z passes 9.
 */
using UnityEngine;

public class Talking : MonoBehaviour {
	public Transform target;
	
	private Animator anim;
	
	public float speed  = 5f;
	public float smooth = 0.02f;
	void Start () {
		anim = gameObject.GetComponent ("Animator") as Animator;
	}
	
	void Update () {
		// Each step covers a fraction of the remaining gap, so movement slows near the target.
		transform.position = Vector3.Lerp (transform.position, target.position, Time.deltaTime * smooth);
        if (transform.position.z > 9.0f) {
			anim.SetBool ("Talking",true);
		}
	}

}
