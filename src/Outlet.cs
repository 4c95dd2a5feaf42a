/*
 * An empty behaviour type; Program puts one on the ball's starting parent.
 */
using UnityEngine;

public class Outlet : MonoBehaviour
{
}
