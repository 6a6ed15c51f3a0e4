/*
 * Marks a road object and holds its owner number, parsed from the arguments.
 */
using UnityEngine;

public class Road : MonoBehaviour {
	public int _Owner;
}
