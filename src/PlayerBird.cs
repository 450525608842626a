/*
 * Static score and vector that other classes and tests set and read.
 */
using UnityEngine;

public class PlayerBird : MonoBehaviour {
	public static int currentScore;
	public static Vector3 TempCount;
}
