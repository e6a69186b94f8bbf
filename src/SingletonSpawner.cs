/*
 * An empty MonoBehaviour with no fields and no message methods.
 */
using UnityEngine;

public class SingletonSpawner : MonoBehaviour {
}
