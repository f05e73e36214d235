/*
 * Carries a group highlighted flag, reset to false on Awake.
 */
using UnityEngine;

public class HighlightGroup : MonoBehaviour
{
	public bool highlighted;

	// Use this for initialization
	public virtual void Awake (){
		highlighted=false;
		
	}
	
}
