/*
 * Makes the camera follow the target at a fixed offset each frame.
 */
using UnityEngine;

public class MovementCamera : MonoBehaviour
{
	public GameObject target;
    private Vector3 point;
    public float speedMove = 1.0f;
 
    void Start() {
        point = target.transform.position;
        // Aims only once; Update moves the camera but never rotates it.
        transform.LookAt(point);
    }
 
    void Update () 
    {
		point = target.transform.position;
        transform.position = new Vector3(point.x + 26, point.y + 35, point.z + 79);
    }
}
