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
	}
	
	public void removePlayer()
	{
	}
	
	public void updatePlayerInfo()
	{
	}
	
	void Update ()
	{
	}
	
	public void setPlayerIndex (int i)
	{
	}
	
	public void setPlayerText(string name, string tlf)
	{
	}
	
	public void setPlayerFlag (int flagIndex)
	{
	}
	
}
