/*
 * An empty behaviour type; CordyCamera and ZapFX take it as the type of their sender parameter.
 */
using UnityEngine;

public class Dispatcher : MonoBehaviour
{
}
