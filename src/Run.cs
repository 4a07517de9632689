/*
 * Holding M runs the object toward the target; the Stop flag is set once its z drops below 9.5.
 */
using UnityEngine;

public class Run : MonoBehaviour {
	public Transform target;
	
	private Animator anim;
	
	public float speed  = 5f;
	public float smooth = 0.1f;

	void Start () {
		anim = gameObject.GetComponent ("Animator") as Animator;
	}
	
	void Update () {
		if(Input.GetKey(KeyCode.M)) {
			anim.SetBool("Run",true);
            // Each frame covers deltaTime*smooth of the remaining gap to the target.
            transform.position = Vector3.Lerp (transform.position, target.position, Time.deltaTime * smooth);
		}
		if (gameObject.transform.position.z<9.5f) {
			anim.SetBool("Stop",true);
		}
	}	
}
