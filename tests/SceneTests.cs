/*
 * Checks two scene components: the wind display moves its texts to y 10 and 20 in the big layout
 * and to 0 in the small one, and the GUI object takes its position and rotation from its two
 * targets. The assembly attribute runs tests one at a time, because they share static scene state.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SceneTests
{
	[Fact]
	public void WindDisplayPutsItsTextsInTheBigOrSmallLayout ()
	{
		Program.JumpScene();
		WindDisplay display = Object.FindObjectOfType<WindDisplay>();
		Program.Step();
		Assert.Equal(10, display.windText.transform.localPosition.y);
		Assert.Equal(20, display.speedText.transform.localPosition.y);
		display.showBigVersion = false;
		Program.Step();
		Assert.Equal(0, display.windText.transform.localPosition.y);
		Assert.Equal(0, display.speedText.transform.localPosition.y);
	}

	[Fact]
	public void SwoshGUISceneFollowsItsTwoTargets ()
	{
		Program.JumpScene();
		SwoshGUIScene swosh = Object.FindObjectOfType<SwoshGUIScene>();
		swosh.lookTarget.rotation = Quaternion.AngleAxis(30, Vector3.forward);
		Program.Step();
		Assert.Equal(swosh.posTarget.position, swosh.transform.position);
		Assert.Equal(-10, swosh.transform.position.z);
		Assert.Equal(swosh.lookTarget.rotation, swosh.transform.rotation);
	}
}
