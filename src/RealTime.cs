/*
 * Waits a span of real time, which does not follow Time.timeScale. The end is fixed at the call:
 * with realtimeSinceStartup at 3 and seconds 0.5, it yields each frame until 3.5.
 */
using UnityEngine;
using System.Collections;

public class RealTime : MonoBehaviour
{
	public static RealTime Inst;

	void Awake ()
	{
		Inst = this;
	}

	public virtual Coroutine WaitForSeconds (float seconds)
	{
		return StartCoroutine (Wait (Time.realtimeSinceStartup + seconds));
	}

	IEnumerator Wait (float end)
	{
		while (Time.realtimeSinceStartup < end)
			yield return null;
	}
}
