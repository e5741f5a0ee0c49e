/*
 * Holds one static int, currentlevel, readable without any instance.
 */
using UnityEngine;

public class Status : MonoBehaviour {

	public static int currentlevel;
}
