/*
 * When the object is selected in the editor, matches every object tagged "high" with each
 * same-named object tagged "low" and gives the high object's MeshCollider the low object's
 * collision mesh. Matching is by name only.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ColliderReplace : MonoBehaviour
{
	public GameObject LowPoly;
	public GameObject HighPoly;
	public GameObject[] lowPoly;
	public GameObject[] highPoly;
	public new void OnDrawGizmosSelected()
	{
		// Both arrays are searched again on every gizmo draw, so they hold only the latest search.
		this.lowPoly = GameObject.FindGameObjectsWithTag("low");
		this.highPoly = GameObject.FindGameObjectsWithTag("high");
		for (int i = 0; i < this.highPoly.Length; i++)
		{
			for (int j = 0; j < this.lowPoly.Length; j++)
			{
				if (this.highPoly[i].name == this.lowPoly[j].name)
				{
					Debug.Log(this.highPoly[i].name + " " + this.lowPoly[j].name);
					((MeshCollider)this.highPoly[i].GetComponent(typeof(MeshCollider))).sharedMesh = null;
					((MeshCollider)this.highPoly[i].GetComponent(typeof(MeshCollider))).sharedMesh = ((MeshCollider)this.lowPoly[j].GetComponent(typeof(MeshCollider))).sharedMesh;
				}
			}
		}
		Debug.Log("DONE!");
	}

	public new void ReplaceCollider(Transform @object)
	{
	}

	public new void Main()
	{
	}
}
