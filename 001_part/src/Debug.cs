/*
 * Shows the app's data and persistent data paths in a fixed 500 by 400 rectangle while debugActive
 * is set. The class name hides UnityEngine.Debug, so Log hands its messages on to it.
 */
using UnityEngine;

public class Debug : MonoBehaviour
{
		public bool debugActive;
		public Rect DebugRect;
		public string DebugInfo;

    public static void Log(object message) { UnityEngine.Debug.Log(message); }
		

    public virtual void Start (){
		
		DebugRect=new Rect(500f, 5f, 500f, 400f);
		DebugInfo=" data: "+Application.dataPath+" persistant: "+Application.persistentDataPath;
    }
   
    public virtual void OnGUI (){
    		if(debugActive) {
    			GUI.Label(DebugRect,DebugInfo);
    		}
    }
    
    

}
