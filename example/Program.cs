// Does the engine's part: lays out the scene, sends the actions named on the command line, prints what came of them.
using UnityEngine;

class Program
{
	/// <summary>
	/// Creates a named object with one component. Its Awake runs inside AddComponent, so it is done
	/// before the call returns.
	/// </summary>
	static T Add<T> (string name) where T : Component, new() => new GameObject (name).AddComponent<T> ();

	static void Main (string[] args)
	{
		// Each Awake here sets the static Inst, which the actions below can then reach.
		Add<PauseManager> ("PauseManager");
		Add<RealTime> ("RealTime");
		GameObject cordy = Add<Cordy> ("Cordy").gameObject;
		cordy.AddComponent<CordyCamera> ();
		cordy.AddComponent<CordySFX> ().charge = Add<AudioSource> ("Charge");
		Hub03 hub = Add<Hub03> ("Hub03");
		Maze02 level = Add<Maze02> ("Maze02");
		// The camera target gets a SharedSoundFX, and the next line adds the AudioSource that its
		// Play looks up on the same object.
		level.cameraSettings.target = Add<SharedSoundFX> ("Musicyl").transform;
		level.cameraSettings.target.gameObject.AddComponent<AudioSource> ();
		level.crabot = Add<AnimationPlayer> ("Crabot").gameObject;
		level.socket = new GameObject ("Socket").transform;
		level.secondarySparks = Add<ZapFX> ("Sparks");
		GameObject steps = level.steps = new GameObject ("Steps");
		// The steps start hidden, so the printout shows whether an action turned them on.
		steps.active = false;
		Transform ball = Add<Renderer> ("Ball").transform;
		// The ball starts under an Outlet object, and each printout names whatever object holds it
		// after the action.
		ball.parent = Add<Outlet> ("BallDynamicRed(Clone)").transform;
		foreach (string arg in args)
		{
			// An argument runs at most one action. An unknown argument only prints the current
			// state.
			if (arg == "SomeAction") hub.SomeAction (null);
			if (arg == "DoBossFlourish") level.DoBossFlourish (null);
			MonoBehaviour.print ($"{arg}: time scale {Time.timeScale}, ball in {ball.parent.gameObject.name}, steps shown {steps.active}");
		}
	}
}
