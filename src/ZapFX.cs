/*
 * Zap sets its own object active, whatever sender is passed.
 */
using UnityEngine;

public class ZapFX : MonoBehaviour
{
	public virtual void Zap (Dispatcher sender)
	{
		gameObject.active = true;
	}
}
