/*
 * Plays a one-time boss flourish: DoBossFlourish starts BossFlourishFX only on its first call. The
 * coroutine freezes the crabot and pauses the game. It then moves the red ball's renderer and
 * collider into the socket and switches the camera. Sparks, animation and sounds follow on
 * RealTime waits, then the camera is restored, the steps are attached to the crabot and the game
 * unpauses.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Maze02 : MonoBehaviour
{
	public CordyCamera.Attribs cameraSettings;
	public ZapFX sparks;
	public ZapFX secondarySparks;
	public GameObject crabot;
	public GameObject steps;
	public Transform socket;
	/// <summary>
	/// Set on the first DoBossFlourish call so that later calls do nothing.
	/// </summary>
	bool didFlourish;

	public virtual void DoBossFlourish (Dispatcher sender)
	{
		if (!didFlourish)
		{
			didFlourish = true;
			StartCoroutine(BossFlourishFX());
		}
	}

	public virtual IEnumerator BossFlourishFX ()
	{
		SharedSoundFX musicylFX = cameraSettings.target.GetComponentInChildren<SharedSoundFX> ();
		CordySFX cordySFX = Cordy.Inst.GetComponentInChildren<CordySFX> ();
		{
		    AnimationPlayer crabotRig = crabot.GetComponentInChildren<AnimationPlayer> ();
			SimpleCrabotInput crabotInput = crabot.GetComponentInChildren<SimpleCrabotInput> ();
			Rigidbody crabotBody = crabot.GetComponent<Rigidbody> ();

			// Finds the spawned red ball by its instance name; if no such object exists, calling
			// GetComponent on the null result throws.
			Outlet redBall = GameObject.Find ("BallDynamicRed(Clone)").GetComponent<Outlet> ();

			if (crabotInput) crabotInput.enabled = false;
			if (crabotBody) crabotBody.isKinematic = true;
			yield return RealTime.Inst.WaitForSeconds (0.3f);

			PauseManager.Inst.Pause ();

			redBall.enabled = false;
			Renderer ballRenderer = redBall.GetComponentInChildren<Renderer> ();
			Collider collider = redBall.GetComponentInChildren<Collider> ();

			if (socket || sparks)
			{
				if (ballRenderer)
				{
					// The socket is used when set, otherwise the sparks' parent, and the zeroed
					// local position puts the ball part at that origin.
					ballRenderer.transform.parent =
							socket ? socket : sparks.transform.parent;
					ballRenderer.transform.localPosition = Vector3.zero;
				}

				if (collider)
				{
					collider.transform.parent =
							socket ? socket : sparks.transform.parent;
					collider.transform.localPosition = Vector3.zero;
				}
			}

			CordyCamera cam = Cordy.Inst.GetComponent<CordyCamera> ();
			// Paired with PopAttribs near the end, these calls bracket the camera change.
			cam.PushAttribs (null);
			cam.SetAttrib (cameraSettings);
			yield return RealTime.Inst.WaitForSeconds (0.5f);

			if (sparks) sparks.Zap (null);
			if (crabotRig) crabotRig.BlendTo ("flourish");
			cordySFX.charge.Play ();
			yield return RealTime.Inst.WaitForSeconds (1.6f);
			secondarySparks.Zap (null);
			yield return RealTime.Inst.WaitForSeconds (2);
			musicylFX.Play (0.5f);
			yield return RealTime.Inst.WaitForSeconds (2);

			cam.PopAttribs (null);
			if (crabotRig) crabotRig.Pause ();

			// The steps become a child of the crabot at its origin and are shown once the sequence
			// ends.
			steps.transform.parent = crabot.transform;
			steps.transform.localPosition = Vector3.zero;
			steps.active = true;

			PauseManager.Inst.Unpause();
		}
	}

	public virtual void Main ()
	{
	}
}
