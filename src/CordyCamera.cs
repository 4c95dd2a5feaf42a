/*
 * Keeps camera attributes with a stack. Callers push the current set, overwrite it, then pop it
 * back. A pop with nothing pushed throws, because Stack.Pop does.
 */
using UnityEngine;
using System.Collections.Generic;

public class CordyCamera : MonoBehaviour
{
	[System.Serializable]
	public struct Attribs
	{
		public Transform target;
	}

	public Attribs attribs;
	Stack<Attribs> pushed = new Stack<Attribs> ();

	public virtual void PushAttribs (Dispatcher sender)
	{
		pushed.Push (attribs);
	}

	public virtual void SetAttrib (Attribs value)
	{
		attribs = value;
	}

	public virtual void PopAttribs (Dispatcher sender)
	{
		attribs = pushed.Pop ();
	}
}
