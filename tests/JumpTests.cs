/*
 * Runs whole jumps through the host's scene and step loop, then checks the result fields, how taps
 * change length and comment, the scoring done by sendResult, and the wind's bounds. Jump seeds
 * Random with 1 and runs 750 frames of 0.02 s, 15 s in all, tapping on the frame that matches each
 * given time.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class JumpTests
{
	static HopperMovement Jump (params float[] taps)
	{
		Random.seed = 1;
		HopperMovement hopper = Program.JumpScene();
		for (int i = 1; i <= 750; i++) Program.Step(taps.Any(t => Mathf.Abs(t - i * 0.02f) < 0.01f));
		return hopper;
	}

	[Fact]
	public void AWellTimedJumpLandsNearKAndStopsUntilReset ()
	{
		HopperMovement hopper = Jump(0.5f, 4.4f, 6.5f);
		Assert.True(JumperInterfaceInterface.jumpLengthStyleAndScoreIsReady);
		Assert.False(JumperInterfaceInterface.fall);
		Assert.InRange(JumperInterfaceInterface.jumpLength, 185, 210);
		Assert.Equal("Perfekt sats!", JumperInterfaceInterface.satsComment);
		Assert.InRange(JumperInterfaceInterface.style1, 18, 19.5f);
		Assert.True(hopper.sprut.emit == false && hopper.AirSound.isPlaying && hopper.CrowdSound.isPlaying);
		// Once the result is ready the jumper must stay put on the next frame; only pleaseReset
		// sends it back to the start x of 150 and clears the ready flag.
		float stop = hopper.hopperen.position.x;
		Program.Step();
		Assert.Equal(stop, hopper.hopperen.position.x);
		JumperInterfaceInterface.pleaseReset = true;
		Program.Step();
		Assert.Equal(150, hopper.hopperen.position.x);
		Assert.False(JumperInterfaceInterface.jumpLengthStyleAndScoreIsReady);
	}

	[Fact]
	public void AJumpWithNoTakeoffTapIsShorterThanALateOneAndAWellTimedOne ()
	{
		Jump(0.5f);
		float passive = JumperInterfaceInterface.jumpLength;
		Assert.Equal("Ingen sats", JumperInterfaceInterface.satsComment);
		Jump(0.5f, 4.5f);
		Assert.Equal("Sen sats", JumperInterfaceInterface.satsComment);
		// A late tap must add at least 2 m over a jump with no takeoff tap yet stay under 185, and
		// a well-timed tap must add more than 20 m.
		Assert.InRange(JumperInterfaceInterface.jumpLength, passive + 2, 185);
		Jump(0.5f, 4.4f);
		Assert.True(JumperInterfaceInterface.jumpLength > passive + 20);
	}

	[Fact]
	public void SendResultScoresTheThreeMiddleMarksAndKeepsThemLowOnAFall ()
	{
		JumperInterfaceInterface.sendResult(200, 19.8f, false);
		float[] marks = { JumperInterfaceInterface.style1, JumperInterfaceInterface.style2, JumperInterfaceInterface.style3, JumperInterfaceInterface.style4, JumperInterfaceInterface.style5 };
		Assert.All(marks, m => Assert.True(m <= 20 && m * 2 == Mathf.Round(m * 2)));
		// The score must equal 126 plus the three middle marks left after dropping the lowest and
		// highest, each mark being a whole or half point no higher than 20.
		Assert.Equal(120 + 6 + marks.OrderBy(m => m).Skip(1).Take(3).Sum(), JumperInterfaceInterface.score, 0.001f);
		JumperInterfaceInterface.sendResult(150, 17, true);
		Assert.True(JumperInterfaceInterface.fall);
		Assert.True(JumperInterfaceInterface.style1 <= 10 && JumperInterfaceInterface.style5 <= 10);
		Assert.Equal(150, JumperInterfaceInterface.jumpLength);
	}

	[Fact]
	public void TheWindDriftsWithinItsBounds ()
	{
		Program.JumpScene();
		float last = WindMaker.wind;
		for (int i = 0; i < 20000; i++) {
			Program.Step();
			Assert.InRange(WindMaker.wind, -2, 3);
			Assert.True(Mathf.Abs(WindMaker.wind - last) < 0.01f);
			last = WindMaker.wind;
		}
	}
}
