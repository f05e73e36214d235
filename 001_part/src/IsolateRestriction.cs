/*
 * Carries an isolateRestriction flag that Awake always sets true.
 */
using UnityEngine;

public class IsolateRestriction : MonoBehaviour
{
	
	public bool isolateRestriction;
	// Use this for initialization
	public virtual void Awake (){
		isolateRestriction=true;
	}
}
