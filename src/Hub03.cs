/*
 * When SomeAction is called, pauses the game through PauseManager, prints three numbers one frame
 * apart, then unpauses.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Hub03 : MonoBehaviour
{
	public virtual void SomeAction (Dispatcher sender)
	{
		StartCoroutine(DoAction());
	}

	public virtual IEnumerator DoAction ()
	{
		PauseManager.Inst.Pause();

		print("1");
	    yield return null;
		print("2");
	    yield return null;
		print("3");

		PauseManager.Inst.Unpause();
	}

	public virtual void Main ()
	{
	}
}
