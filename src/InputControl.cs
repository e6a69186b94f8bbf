using UnityEngine;

public class InputControl : MonoBehaviour
{

	/// <summary>
	/// Minus one means no finger is holding the jump; static, so it is shared by every instance.
	/// </summary>
	private static int jumpFingerId = -1; // no finger is responsible for the jump
}
