/*
 * Moves objects over time for other scripts, through the instance in use (set on Awake).
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class MoveObject : MonoBehaviour
{
	public static MoveObject use;

	public virtual void Awake()
	{
		use = this;
	}

	// Turns the transform by the given Euler angles, evenly over the given seconds.
	public virtual IEnumerator Rotation(Transform thisTransform, Vector3 degrees, float time)
	{
		Quaternion startRotation = thisTransform.rotation;
		Quaternion endRotation = thisTransform.rotation * Quaternion.Euler(degrees);
		float t = 0f;
		while (t < 1f)
		{
			t += Time.deltaTime / time;
			thisTransform.rotation = Quaternion.Slerp(startRotation, endRotation, t);
			yield return null;
		}
	}
}
