/*
 * Draws one row of a system list and drives additive loading of that system's scene by name.
 * DisplaySystemStatus runs on each GUI pass and starts CheckLoadingProgress on the
 * TrackingControl, which turns streaming progress into wProgress. The row's bar, label style and
 * buttons all depend on that value. Pressing Load sets bLoadBtn, and the next coroutine run
 * consumes it to load the level and mark the system loaded and visible. Init must run first so
 * that the GUIStyles, TrackingControl and scene control objects are found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class CLoadObjects {
	// VARIABLES
	public GUIStyles Style;
	public TrackingControl TrackingControl;
	public sceneControl sceneControl;
	public loadingInfo LoadingInfo;
	
	// GROUP
	public Rect rGroup;
	
	// LABEL
	public Rect rLabel;
	public string sLabel;
	
	// PROGRESSBAR
	public int wProgress;
	public Rect rProgress;
	
	// LOADBUTTON
	public bool bLoadBtn;
	public Rect rLoadBtn;
	public string sLoadBtn;
	
	// DISPLAYBUTTON
	public bool bDisplayBtn;
	public Rect rDisplayBtn;
	public string sDisplayBtn;
	public bool bLoaded;
	public bool bVisible;
	
	public int index;
	public string name;
	public Texture2D tProgress;
	
	/*
     * FUNCTIONS
     */	
	public CLoadObjects () {
	}
	
	public virtual void Init ()  {
		this.Style = ( GUIStyles )
            GameObject.Find( "GUIStyles" ).GetComponent( typeof( GUIStyles) );
		this.TrackingControl = (TrackingControl) 
    		GameObject.Find( "TrackingControl" ).GetComponent( typeof( TrackingControl) );
		this.sceneControl = (sceneControl) 
    		GameObject.Find( "sceneControl2" ).GetComponent( typeof( sceneControl) );
    }
	
	public virtual void DisplaySystemStatus() {
		// Index 0 is a header row, and its only button flips bDisplayBtn.
		if ( index == 0) {
      		GUI.BeginGroup ( this.rGroup );
      		if ( this.bDisplayBtn ) {
				this.sDisplayBtn = ("H");
			}
			else { 
				this.sDisplayBtn = ("S");
			}
			if ( GUI.Button( this.rLabel, this.sLabel ) ) {
				this.bDisplayBtn = !this.bDisplayBtn;
			}
			GUI.EndGroup();
    	} else {
		    GUI.BeginGroup ( rGroup );	      	
      		// The coroutine is hosted on a MonoBehaviour and runs up to its first yield at once,
      		// so wProgress is already updated for the checks below.
      		this.TrackingControl.StartCoroutine( CheckLoadingProgress() );
      	
      		//Progress Bar
      		if ( this.wProgress > 0 && this.wProgress < 200 ) {
				GUI.Button( new Rect(0,0, this.wProgress, 20), String.Empty, Style.HierarchyWhiteLabel );
      		}      		
      		//Label
      		if( this.wProgress > 200 ){
      			GUI.Label(this.rLabel, this.sLabel, Style.Labels);
      		}else{
	  			GUI.Label(this.rLabel, this.sLabel, Style.LabelsBlack);
      		}
      	
      		//OptionButtons
      		if ( this.wProgress > 200 && !this.bLoaded ) {
				if (GUI.Button(this.rLoadBtn, this.sLoadBtn)) {
		 			this.bLoadBtn = true;
		 			this.bLoaded = true;
		 			this.bDisplayBtn = true;
		 			this.sLabel += (" ") + ("(L)");
		 		}
      		}
            	
            if ( this.bLoaded ) {
				if (GUI.Button(this.rDisplayBtn, this.sDisplayBtn)) {
		   			if ( this.bDisplayBtn ){
				     	this.bDisplayBtn = false;
				     	this.sDisplayBtn = "S";
				     	this.sceneControl.HideSystem(this.index);
				     	this.TrackingControl.Systems[this.index].isVisible = false;
		   			}
		   			else {
						this.bDisplayBtn = true;
						this.sDisplayBtn = "H";
						this.sceneControl.ShowSystem(this.index);
						this.TrackingControl.Systems[this.index].isVisible = true;
		   			}
				}
            }
            GUI.EndGroup();
		}
	}
	
	public virtual IEnumerator CheckLoadingProgress() {
      	float maxLoadingProgress  = 210.0f;
      	if( Application.CanStreamedLevelBeLoaded( name ) ){
      		this.wProgress = (int)maxLoadingProgress;
	      	// bLoadBtn is cleared before the load yields, so coroutines started on later GUI
	      	// passes do not begin a second load.
	      	if ( this.bLoadBtn ) {
	        	this.bLoadBtn = false;
	        	if ( !this.TrackingControl.Systems[index].isLoaded ) this.LoadingInfo.DisplayOn();
	        	if ( !this.TrackingControl.Systems[index].IsLoaded() ){
	          		AsyncOperation async = Application.LoadLevelAdditiveAsync( name );
	          		yield return async;
	          		this.TrackingControl.Systems[index].SetIsLoaded(true);
	          		this.TrackingControl.Systems[index].SetIsVisible(true);
	          		if ( this.TrackingControl.Systems[index].isLoaded ) LoadingInfo.DisplayOff();
	        	}
	      	}
		}		
      	else{
			// Streaming progress from 0 to 1 maps onto 0 to 210, so 0.5 gives a 105-pixel bar.
			this.wProgress = (int)( ( Application.GetStreamProgressForLevel( name ) * 100.00f ) * 2.1f);
      	}
	}
}
