/*
 * On each GUI pass, shows two labels in the top-left corner: the CurrentLoadingSize value and the
 * location string. Nothing in this class changes either value.
 */
using UnityEngine;
public class LoadMenuObjects : MonoBehaviour {
	private AssetBundle assetBundle;
	public bool LoadAsync = true;
	public float TotalLoadingSize;
	public float CurrentLoadingSize;
	
	public bool UpdateCounter;
	
	private string PrefabURL = "MenuObjectsBundle.unity3d";
    
	private WWW WWWObject;
	private object instancedObject;
	
	public string location;
	public void Awake()
	{
	}
	
	public void Start () {
	}
	public void OnGUI()
	{
		// Fixed pixel positions, with the second label 20 pixels below the first.
		GUI.Label(new Rect( 5, 5, 200, 200), CurrentLoadingSize.ToString());
		GUI.Label(new Rect( 5, 25, 400, 200), location);
		
	}
	
	
	
} // class
