/*
 * Runs Program.Main with console output captured, then checks the printed stamina, sound count,
 * emission flags, crate velocity and best times, plus two collisions that push nothing.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
	static string Run(params string[] args)
	{
		var output = new StringWriter();
		// Output is not restored afterwards, so later writes in the same process also go to this
		// writer.
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	[Fact]
	public void StaminaDrainsForTenSeconds() => Assert.Contains("stamina 0.50,", Run("10"));

	[Fact]
	public void SoundPlaysEveryTenSeconds() => Assert.Contains("sounds 2,", Run("21"));

	[Fact]
	public void ParticlesSwitchEmissionOnAndOff() => Assert.Contains("emission True False,", Run("1"));

	[Fact]
	public void PlayerPushesCrateSideways() => Assert.Contains("velocity (18, 0, 24)", Run("1"));

	[Fact]
	public void FastestRunIsKept()
	{
		// PlayerPrefs is a static dictionary, so this stored 9999 is the starting best time for
		// the runs below.
		PlayerPrefs.SetInt("secs", 9999);
		// The test takes the line after each "RUN: " header. It expects 12 to be kept after the
		// slower 15.5 s run and replaced by 8 after the 8.5 s run.
		var shown = Run("12.5", "15.5", "8.5").Split("RUN: \n").Skip(1).Select(part => part.Split('\n')[0]);
		Assert.Equal(new[] { "12", "12", "8" }, shown);
	}

	[Fact]
	public void HitDownwardsOrWithoutBodyPushesNothing()
	{
		var player = new GameObject();
		player.AddComponent<pushOtherRigids>();
		var crate = new GameObject();
		var body = crate.AddComponent<Rigidbody>();
		// A downward move, with y at -0.3, against a crate that has a Rigidbody.
		player.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = crate.AddComponent<Collider>(), moveDirection = new Vector3(1, -0.3f, 0) });
		// This collider's object has no Rigidbody, so attachedRigidbody is null.
		player.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = new GameObject().AddComponent<Collider>(), moveDirection = new Vector3(1, 0, 0) });
		Assert.Equal(0, body.velocity.x);
	}
}
