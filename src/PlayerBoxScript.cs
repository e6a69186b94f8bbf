using UnityEngine;
using System.Collections.Generic;

// Keeps the players' names, phone numbers and flags
public class PlayerBoxScript : MonoBehaviour {
	public List<string> names = new List<string>();
	public List<string> numbers = new List<string>();
	public List<int> flags = new List<int>();
}
