/*
 * Each frame, tints this spot's child renderer green when the player whose turn it is owns a
 * nearby road, or, with no road in range, a nearby village. Otherwise it is tinted red.
 */
using System.Linq;
using UnityEngine;

public class RoadHolder : MonoBehaviour {

	//Variables For village
	public float radius;
	public Collider[] colliders;
	public LayerMask mask;

	Renderer mr;

	public int x;
	public int y;

	public GameObject _GameStat;
	public int _Owner;


	//Variables For Road
	public float radiusRoad;
	public Collider[] collidersRoad;
	public LayerMask maskRoad;



	// Use this for initialization
	void Start () {
		// Every turn comparison in Update reads GameStats from this object.
		_GameStat = GameObject.Find ("_GameStats");
		}
	
	// Update is called once per frame
	void Update () {

		collidersRoad = Physics.OverlapSphere (transform.position, radiusRoad, maskRoad);

		// Roads decide the colour by themselves. Villages are only checked when no road is in
		// range, so a rival's road nearby turns the spot red even beside the player's own village.
		if (collidersRoad.Length >= 1) {
			// Owners count from zero and turns from one, so owner 0 matches turn 1.
			if (collidersRoad.Any (c => c.GetComponentInParent<Road>()._Owner + 1 == _GameStat.GetComponent<GameStats> ()._HowsTurnIsItNow)) {
				mr = GetComponentInChildren<Renderer> ();
				mr.material.color = Color.green;
			} else {
				mr = GetComponentInChildren<Renderer> ();
				mr.material.color = Color.red;
			}
		} else {


			colliders = Physics.OverlapSphere (transform.position, radius, mask);

			// Nothing of either kind is in range, so the spot shows red.
			if (colliders.Length <= 0) {
					mr = GetComponentInChildren<Renderer> ();
					mr.material.color = Color.red;
				} else {
			
				if (colliders.Any (c => c.GetComponentInParent<VillagePrefab> ()._Owner + 1 == _GameStat.GetComponent<GameStats> ()._HowsTurnIsItNow)) {
					mr = GetComponentInChildren<Renderer> ();
					mr.material.color = Color.green;
				} else {
					mr = GetComponentInChildren<Renderer> ();
					mr.material.color = Color.red;
				}
			}
		}
	}
}
