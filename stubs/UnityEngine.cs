// A plain stand-in for the parts of Unity that src/ calls: objects have no hierarchy and every object is in reach.
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace UnityEngine;

public enum Color { red, green }

public struct LayerMask {
	public int value;
}

public class Material {
	public Color color;
}

public class Transform {
	public Vector3 position;
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponentInParent<T> () => gameObject.GetComponent<T> ();
	public T GetComponentInChildren<T> () => gameObject.GetComponent<T> ();
}

public class MonoBehaviour : Component {}

public class Collider : Component {}

public class Renderer : Component {
	public Material material = new ();
}

public class GameObject {
	public static List<GameObject> scene = new ();
	public string name;
	public int layer;
	public Transform transform = new ();
	List<Component> components = new ();

	public GameObject (string name) {
		this.name = name;
		scene.Add (this);
	}

	public static GameObject Find (string name) => scene.FirstOrDefault (o => o.name == name);

	public T AddComponent<T> () where T : Component, new () {
		var c = new T { gameObject = this };
		components.Add (c);
		return c;
	}

	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
}

public static class Physics {
	/// <summary>
	/// Ignores position and radius and makes a new collider for each object on a masked layer,
	/// unlike Unity, which tests real colliders against the sphere.
	/// </summary>
	public static Collider[] OverlapSphere (Vector3 position, float radius, LayerMask mask) => GameObject.scene.Where (o => (mask.value >> o.layer & 1) == 1).Select (o => new Collider { gameObject = o }).ToArray ();
}
