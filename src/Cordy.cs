/*
 * Awake stores this instance in the static Inst, replacing any earlier one.
 */
using UnityEngine;

public class Cordy : MonoBehaviour
{
	public static Cordy Inst;

	void Awake ()
	{
		Inst = this;
	}
}
