using UnityEngine;

// Class that handles the name, number and flag of a player
public class PlayerSetup : MonoBehaviour
{
	// Links to box names
	public PlayerBoxScript boxList;
	/// <summary>
	/// Private, so other scripts can reach this index only through this class's own methods.
	/// </summary>
	private int playerIndex;
	// Name of client
	public UITextField playerName;
	// Phone number of client
	public UITextField playerNumber;
	// Currently selected flag
	public SuperFlag superFlag;
	// Drakt
	public DraktScript superDrakt;
	// UI Elements
	public GameObject removeButton;
	/// <summary>
	/// Panel holding the name and phone-number input fields.
	/// </summary>
	public GameObject inputBoxes;

	// Starting position of the input fields
	public float pixelHack;
	
	void Start()
	{
		inputBoxes.transform.localPosition = new Vector3(inputBoxes.transform.localPosition.x, pixelHack, inputBoxes.transform.localPosition.z);
	}
	
	public void removePlayer()
	{
		boxList.names.RemoveAt(playerIndex);
		boxList.numbers.RemoveAt(playerIndex);
		boxList.flags.RemoveAt(playerIndex);
	}
	
	public void updatePlayerInfo()
	{
		if (playerIndex < boxList.names.Count) removePlayer();
		boxList.names.Insert(playerIndex, playerName.Text);
		boxList.numbers.Insert(playerIndex, playerNumber.Text);
		boxList.flags.Insert(playerIndex, superFlag.flagIndex);
	}
	
	void Update ()
	{
		removeButton.active = playerIndex < boxList.names.Count;
	}
	
	public void setPlayerIndex (int i)
	{
		playerIndex = i;
	}
	
	public void setPlayerText(string name, string tlf)
	{
		playerName.Text = name;
		playerNumber.Text = tlf;
	}
	
	public void setPlayerFlag (int flagIndex)
	{
		superFlag.flagIndex = flagIndex;
		superDrakt.setDrakt(flagIndex);
	}
	
}
