/*
 * Holds the current turn number; the example sets it from its first argument.
 */
using UnityEngine;

public class GameStats : MonoBehaviour {
	public int _HowsTurnIsItNow;
}
