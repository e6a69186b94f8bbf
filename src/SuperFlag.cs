/*
 * A MonoBehaviour that holds only one public integer, flagIndex.
 */
using UnityEngine;

public class SuperFlag : MonoBehaviour {
	public int flagIndex;
}
