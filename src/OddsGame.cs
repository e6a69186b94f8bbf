/*
 * One listed game, filled from a parsed JSON object's fields.
 */
using UnityEngine;

public struct OddsGame {
	public string headline;
	public string subline;
	public bool liveGame;
	public string score;
}
