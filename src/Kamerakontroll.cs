using UnityEngine;

public class Kamerakontroll : MonoBehaviour
{
    // Target to follow.
    public Transform target;
    public static bool annakvar = false;
	
    // Use this for initialization
    void Start()
    {
    }

	void FixedUpdate () {
		transform.position = new Vector3(target.position.x, target.position.y, transform.position.z);
	}
}
