/*
 * Marks each non-road object, put on layer 9, and holds its owner number.
 */
using UnityEngine;

public class VillagePrefab : MonoBehaviour {
	public int _Owner;
}
