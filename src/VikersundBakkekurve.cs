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
	public float wJump = 210;
	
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
		Vector2 a = new Vector2(wInrun, hInrun), t = new Vector2(wJump, hJump);
		Vector2[] p = { a, a + (t - a) * ((wE1 - wInrun) / (wJump - wInrun)), a + (t - a) * ((wE2 - wInrun) / (wJump - wInrun)), t,
			new Vector2(wP165, -hP165), new Vector2(wK195, -hK195), new Vector2(wU, -hU), new Vector2(wEnd, -hU) };
		// Control points lean along the neighbours; a neighbour beyond an end or across the edge T is the point itself.
		System.Func<int, Vector2> tangent = i => (p[i == 7 || i == 3 ? i : i + 1] - p[i == 0 || i == 3 ? i : i - 1]) / 6;
		Bezier[] s = new Bezier[7];
		for (int i = 0; i < s.Length; i++) {
			s[i] = new Bezier(p[i], p[i] + tangent(i), p[i + 1] - tangent(i + 1), p[i + 1]);
			if (i > 0) {
				s[i].ConnectBeforeStart(s[i - 1]);
				s[i - 1].ConnectAfterEnd(s[i]);
			}
		}
		ae1 = s[0]; e1e2 = s[1]; e2t = s[2]; t2p165 = s[3]; p165k195 = s[4]; k195u = s[5]; uEnd = s[6];
		precalcLength = new float[(int)(wEnd - wInrun) + 1];
		for (int i = 1; i < precalcLength.Length; i++)
			precalcLength[i] = precalcLength[i - 1] + (ae1.PointAtX(wInrun + i) - ae1.PointAtX(wInrun + i - 1)).magnitude;
		float edge = precalcLength[(int)(wJump - wInrun)], scale = 195 / (precalcLength[(int)(wK195 - wInrun)] - edge);
		for (int i = 0; i < precalcLength.Length; i++)
			precalcLength[i] = (precalcLength[i] - edge) * scale;
	}
}
