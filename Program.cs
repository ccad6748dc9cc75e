// Does the engine's part: puts the scripts on objects and runs their frames.
using UnityEngine;
using UnityEngine.UI;

class Program
{
	internal static void Main(string[] args)
	{
		var player = new GameObject();
		var slider = player.AddComponent<Slider>();
		player.AddComponent<staminaReducer>();
		var audio = player.AddComponent<AudioSource>();
		player.AddComponent<loopAudioController>();
		var playing = player.AddComponent<ParticleSystem>();
		player.AddComponent<particlePlay>();
		player.AddComponent<pushOtherRigids>();
		var other = new GameObject();
		var stopping = other.AddComponent<ParticleSystem>();
		stopping.enableEmission = true;
		other.AddComponent<particleStop>();
		var crate = new GameObject();
		var body = crate.AddComponent<Rigidbody>();
		var hit = new ControllerColliderHit { collider = crate.AddComponent<Collider>(), moveDirection = new Vector3(0.6f, 0.2f, 0.8f) };
		// Each argument is a run length in seconds, and objects from earlier runs stay in the
		// static scene and keep ticking.
		foreach (var arg in args)
		{
			var timer = new GameObject();
			timer.AddComponent<TimerController>();
			// Fifty frames of 0.02 s make one second, so "12.5" gives 625 frames.
			var frames = float.Parse(arg) * 50;
			for (int i = 0; i < frames; i++)
				GameObject.Frame(0.02f);
			player.SendMessage("OnControllerColliderHit", hit);
			var screen = new GameObject();
			// The timer is assigned before any frame, so it is already set when this script's
			// first Start runs.
			screen.AddComponent<timeToPrefs>().timeController = timer;
			var child = new GameObject();
			var text = child.AddComponent<Text>();
			child.transform.SetParent(screen.transform);
			// One extra frame lets the new screen object start and update before its child Text is
			// printed.
			GameObject.Frame(0.02f);
			Console.WriteLine(text.text);
			var v = body.velocity;
			Console.WriteLine($"stamina {slider.value:F2}, sounds {audio.plays}, emission {playing.enableEmission} {stopping.enableEmission}, velocity ({v.x}, {v.y}, {v.z})");
		}
	}
}
