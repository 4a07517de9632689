using UnityEngine;

public class Trigger : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other) {		
		if (other.tag == "Enemy") {
			Destroy(other.gameObject);
		}
		// Destroy waits until frame end, so every entry, Enemy or not, logs.
		Debug.Log ("Trigger Enter : " + other.name);
	}
}
