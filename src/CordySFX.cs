/*
 * Holds only the AudioSource assigned to charge and has no behaviour of its own.
 */
using UnityEngine;

public class CordySFX : MonoBehaviour
{
	public AudioSource charge;
}
