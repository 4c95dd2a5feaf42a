/*
 * Pauses and resumes game time by setting the global Time.timeScale to 0 or 1. Awake stores the
 * latest instance in Inst.
 */
using UnityEngine;

public class PauseManager : MonoBehaviour
{
	public static PauseManager Inst;

	void Awake ()
	{
		Inst = this;
	}

	public virtual void Pause ()
	{
		Time.timeScale = 0;
	}

	public virtual void Unpause ()
	{
		Time.timeScale = 1;
	}
}
