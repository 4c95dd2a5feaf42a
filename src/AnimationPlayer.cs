/*
 * Records the last clip blended to and a paused flag; blending again clears the pause.
 */
using UnityEngine;

public class AnimationPlayer : MonoBehaviour
{
	public string current;
	public bool paused;

	public virtual void BlendTo (string clip)
	{
		current = clip;
		paused = false;
	}

	public virtual void Pause ()
	{
		paused = true;
	}
}
