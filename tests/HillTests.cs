/*
 * Checks the hill curve once its length table is precomputed. At eight reference x values it must
 * pass through the given heights with no step across each point, and the table must read 0 at
 * index 210, 195 at index 290, and rise at every index.
 */
using UnityEngine;
using Xunit;

public class HillTests
{
	[Fact]
	public void TheCurvePassesThroughTheReferencePointsWithoutAJump ()
	{
		VikersundBakkekurve vb = new VikersundBakkekurve();
		vb.PrecalcLengthFromX();
		float[,] points = { { 0, 19.5f }, { 130, 13.619f }, { 200, 10.452f }, { 210, 10 }, { 250, -35 }, { 290, -50 }, { 320, -50 }, { 350, -50 } };
		for (int i = 0; i < 8; i++) {
			float x = points[i, 0];
			Assert.Equal(points[i, 1], vb.ae1.PointAtX(x).y, 0.01f);
			Assert.Equal(x, vb.ae1.PointAtX(x).x, 0.01f);
			Assert.Equal(vb.ae1.PointAtX(x - 0.01f).y, vb.ae1.PointAtX(x + 0.01f).y, 0.05f);
		}
	}

	[Fact]
	public void TheLengthTableReadsFromTheEdgeAndGrowsAlongX ()
	{
		VikersundBakkekurve vb = new VikersundBakkekurve();
		vb.PrecalcLengthFromX();
		Assert.Equal(0, vb.precalcLength[210], 0.001f);
		Assert.Equal(195, vb.precalcLength[290], 0.001f);
		for (int i = 1; i < vb.precalcLength.Length; i++)
			Assert.True(vb.precalcLength[i] > vb.precalcLength[i - 1]);
	}
}
