/*
 * Only holds public serialized fields (a type string, a prefab transform and a score), and its
 * methods are empty.
 */
using System;

[Serializable]
public class fruit : UnityEngine.MonoBehaviour
{
	public string fruitType;
	public UnityEngine.Transform fruitPrefab;
	public int score;
	public fruit() {
	}
	public virtual void Start() {
	}
	public virtual void Update() {
	}
	public virtual void Main() {
	}
}
