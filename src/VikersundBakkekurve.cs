using UnityEngine;
public class VikersundBakkekurve 
{    
	
	/// <summary>
	/// Vercohriter i Vikersund har en bakkekurve vi trenger a beregne en del for 
	/// at physikken skal bli realistisk, eller behagelig.
	/// </summary>
	
	// referencepunktene
	public float hInrun = 19.5f;
	/// <summary>
	/// Reference points of the hill profile, with widths going up along x.
	/// </summary>
	public float wInrun = 0;
	
	public float hJump = 10;
	
	public float wE1 = 130; // neste referencepunkt i x-retning. angitt i pkt/er som i terreng.
	public float wE2 = 200;
	
	public float wP165 = 250;
	public float hP165 = 35;
	
	public float wK195 = 290;
	public float hK195 = 50;
	
	public float wU = 320;
	public float hU = 50;
	
	public float wEnd = 350;
		
	
	// vertexe
	public Bezier ae1;
	public Bezier e1e2;
	public Bezier e2t;
	public Bezier t2p165;
	public Bezier p165k195;
	public Bezier k195u;
	public Bezier uEnd;
	
	/// <summary>
	/// Lookup table of length against x, filled by PrecalcLengthFromX.
	/// </summary>
	public float[] precalcLength;
	
	public void PrecalcLengthFromX () {
	}
}
