/*
 * Shows a loading screen while the streamed level "Skeletal System" downloads, and then switches
 * to the "Brivirel" level. OnGUI sets the camera depth to suit the window, turns stream progress
 * into a growing text bar of "I" characters, and writes the full-length string once the level can
 * be loaded. Update watches for that exact string and calls LoadMainScene. Start must run before
 * OnGUI, because it creates the progress element that OnGUI reads, and it schedules RotateCubes to
 * turn five cubes.
 */
using UnityEngine;

[System.Serializable]
public class InitialScreenCameraScript : MonoBehaviour {

	public CGUIElement splash;
	public CGUIElement progress;
	public CGUIElement referenceProgress;
	
	public MoveObject MoveObject; //se inicializa Awake
	
	
	public TextMesh textMeshProgress;  
	
	public float previousProgressVal;
	public float currentProgressVal;
	
	public Texture2D tSplash;
	public Texture2D tProgress;
	public Texture2D tReferenceProgress;
	
	public CGUIElement splashGroup;
	
	//Floating cubes
	public Transform cube1;
	public Transform cube2;
	public Transform cube3;
	public Transform cube4;
	public Transform cube5;
	
	public int counter	= 0;
	
	public void Awake (){
		// Needs a GameObject tagged MainCamera that carries a MoveObject component; RotateCubes
		// uses this reference on every call.
		MoveObject = (MoveObject) GameObject.FindWithTag("MainCamera").GetComponent("MoveObject"); //Busca, carga el script ruleron	
		
		previousProgressVal		= 0;
		currentProgressVal		= 0;
	}
	
	
	
	public void Start () {
		// Clearing the text starts each load with an empty bar, so Update cannot match the full
		// string early.
		textMeshProgress.text = string.Empty; //it resets the progress bar everytime is loaded, so it restart everytime the player plays. hehehe		
		
		
		//Construye el splash
		splashGroup				 = new CGUIElement(0, 0, 0, 0, "splashGroup");
		splashGroup.SetWidth	 (580);
		splashGroup.SetHeight	 (320);
		
		//Posicionar el splash
		
		splashGroup.SetX	 (Screen.width /2 - splashGroup.GetWidth()/2 );
		splashGroup.SetY	 (Screen.height /2 - splashGroup.GetHeight()/2 ); //cuanto mas para abajo, menor.
			
		
		splashGroup.SetRectangle(splashGroup.GetX(), splashGroup.GetY() , splashGroup.GetWidth(), splashGroup.GetHeight());
		
		
		//construye la splash image
		splash = new CGUIElement(0, 0, 0, 0, "splash");
		
		splash.SetWidth	 (580); 
		splash.SetHeight (320);
		
		splash.SetRectangle(splash.GetX(), splash.GetY() , splash.GetWidth(), splash.GetHeight());
		
		//construye la progress bar
		progress = new CGUIElement(0, 0, 0, 0, "Progress");
		
		progress.SetWidth(0);
		progress.SetHeight(20);
		
		progress.SetX(Screen.width / 2 - 285);
		progress.SetY(Screen.height / 2 + 150); //le suma 150, esto es para que quede más abajo 
		
		progress.SetRectangle(progress.GetX(), progress.GetY() , progress.GetWidth(), progress.GetHeight());
		
		//construye el reference progress bar
		referenceProgress = new CGUIElement(0, 0, 0, 0, "Reference Progress");
		
		referenceProgress.SetWidth(580); 
		referenceProgress.SetHeight(2);
		
		referenceProgress.SetX(Screen.width / 2 - 290);
		referenceProgress.SetY(Screen.height / 2 + 120 + 32);
		
		referenceProgress.SetRectangle(referenceProgress.GetX(), referenceProgress.GetY() , referenceProgress.GetWidth(), referenceProgress.GetHeight());
		
		// RotateCubes runs first after 0.3 seconds and then every 5 seconds, turning each cube by
		// -90 degrees around the up axis.
		InvokeRepeating("RotateCubes", 0.3f, 5f);
	}
	
	public void OnGUI (){
		//Este código sirve para reposicionar la cámara si el tamaño de la ventana cambia
		//No sé por qué el código se repite con un if pero así parece que funciona...
		
		
		float W = Screen.width;
		float H = Screen.height;
		float D = W / H;
		
		// The depth starts at -2.5 times the aspect ratio, and the checks below can overwrite it.
		// For example, at 1600x900, D is about 1.78 and z is about -4.44; the width over 1100 sets
		// -9, and then D > 1.28 with a width over 770 sets -7, which is the value kept.
		float z = -1*(2.5f * D );
		
		Vector3 objPos									= transform.position;
		objPos.z 										= z;
		transform.position							= objPos;
		
		if(Screen.width < 770)
		{
			int z1 = -8;
			Vector3 objPos1									= transform.position;
			objPos1.z 										= z1;
			transform.position							= objPos1;
		}
		else if(Screen.width > 1100)
		{
			int z2 = -9;
			Vector3 objPos2									= transform.position;
			objPos2.z 										= z2;
			transform.position							= objPos2;
		}
		
		if(D > 1.28f && Screen.width > 770)
		{
			int z3 = -7;
			Vector3 objPos3									= transform.position;
			objPos3.z 										= z3;
			transform.position							= objPos3;
		}
		else
		{
			if(D > 2.20f)
			{
				int z4 = -8;
				Vector3 objPos4									= transform.position;
				objPos4.z 										= z4;
				transform.position							= objPos4;
			}
		}
		
		progress.SetRectangle(progress.GetX(), progress.GetY() , progress.GetWidth(), progress.GetHeight());
		GUI.BeginGroup(splashGroup.GetRectangle());
		
		GUI.EndGroup();
		
		// Once the level can be loaded, the whole bar is set at once, whatever was appended
		// before.
		if(Application.CanStreamedLevelBeLoaded("Skeletal System"))
		{
			textMeshProgress.text = "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII";
			new WaitForSeconds(0.3f);
			
		}
		else
		{
			// Stream progress from 0 to 1 becomes a percentage. An "I" is added only after a gain
			// of more than one point since the last addition, so the bar grows by at most one
			// character per OnGUI call.
			currentProgressVal = Application.GetStreamProgressForLevel("Skeletal System")*100;
			
			if(currentProgressVal - previousProgressVal > 1)
			{
				textMeshProgress.text += "I";
				previousProgressVal = currentProgressVal;
			}
		}
		
	}
	public void Update () {
		
		// Needs an exact match with the string that OnGUI assigns when the level is ready;
		// appended characters alone trigger nothing until then.
		if(textMeshProgress.text == "IIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII")
			LoadMainScene();
	}
	public void RotateCubes()
	{
		StartCoroutine(MoveObject.use.Rotation(cube1.transform, Vector3.up * -90 , 1 ));
		StartCoroutine(MoveObject.use.Rotation(cube2.transform, Vector3.up * -90 , 1 ));
		StartCoroutine(MoveObject.use.Rotation(cube3.transform, Vector3.up * -90 , 1 ));
		StartCoroutine(MoveObject.use.Rotation(cube4.transform, Vector3.up * -90 , 1 ));
		StartCoroutine(MoveObject.use.Rotation(cube5.transform, Vector3.up * -90 , 1 ));
	}
	
	
	public void LoadMainScene(){
		Application.LoadLevel("Brivirel");
	}
	
}
