/*
 * An empty behaviour type with no fields or methods.
 */
using UnityEngine;

public class SimpleCrabotInput : MonoBehaviour
{
}
