using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[System.Serializable]
public class QuizScript : MonoBehaviour {
	
	// Declaración de variables.
	private int currentQuizState = (int)quizState.off;
	public Lang MULTI_LANG;
	//el estado actual del quiz
	private int PlayerScore = 0; 					//la puntuación actual del participante
	private int QuestionNumber = 1;					//el número de la pregunta actual
	private int QuestionCount = 10;					//el número total de preguntas en cada quiz
	private bool bQuizInit=false;				// indica si ha cambiado de quiz o de CPI
	private bool bSelectionInit=false;			// así sirve para saber si hay que rotar la cámara o no
	private int SelectedAnswer = -1; 				//la respuesta actual seleccionada
	public bool bQuizEnded; 								//el quiz ha llegado a su final 
	public Transform Root;							//la carpeta que contiene las respuestas
	public Transform Mover;
	
	private CGUIElement btnStartQuiz;								//el botón Start Quiz
		public CGUIElement group;										//la caja de respuestas
		public CGUIElement label;										//la etiqueta de cada respuesta
		public CGUIElement checkbox;									//la caja que detecta la selección del user
		public CGUIElement limitedversioninfo;							//la etiqueta informativa de quiz limitado
		public CGUIElement finalscore;									//la etiqueta de resultados
		public CGUIElement btnNextQuestion;								//el botón cambiar pregunta
		public CGUIElement btnResetQuiz;								//el botón reiniciar quiz actual
		public CGUIElement btnLinkToUnlimitedQuizVersion;				//el botón hacia versión completa
		public CGUIElement btnQuitQuiz;									//el botón para cerrar quiz
		public CGUIElement btnStartOver;									//el botón de valorar nuevamente
		public CGUIElement btnQuit;										//el botón para cerrar el formulario de valoración
		public CGUIElement btnPurchaseAdvancedViewer;					//el band para obtener la versión completa de la aplicación
		public CGUIElement btnBrivirelWeb;							//el band para ir a la página de Brivirel
		private MainCamera iCamScript;									//la referencia al script Camera.cs		
		private sceneControl iSceneControl; 							//la referencia al script que controla los diferentes estados de la escena
		private LabelControl		iLabelControl;				//la referencai al script que controla las etiquetas
		private RenderHoverLabel	iRenderHoverLabel;			//la referencia al script que controla la dibujada del line renderer
		private TrackingControl iTrackingControl; 						//la referencia al script que controla los sistemas rastreados
		private GUIStyles iStyle;										//el script de describe estilos de botones
		private HelpSystemScript iHelpSystemScript;						//la referencia al script de la ayuda
		
	public bool EnableQuiz = true;										//se puede desactivar el quiz en el editor de Unity antes de compilar el player.
	public bool LimitedQuizVersion = true;								//versión limitada a los sistemas privilegiados de brivirel (quiz gratuito).
	
	public Array regionObjects = new Array();							//arreglo que contiene los objetos que quedan den nro definido indicativo de la region
	public Array randomObjects = new Array();							//arreglo que contiene los objetos que se rellena para completar las opciones y son aleatorios
	public Array answersArray = new Array();							//arreglo que contiene las respuestas del quiz mezcladas wey
	private float SELECTION_RADIUS = 0.07f;									//el radio con el cual se evalua los objetos que se parecen al que se está evaluando
	private int ANSWERS_COUNT = 9;											//valor que indica el tamaño del arreglo de respuestas	
	
	public string web_page_path;										//página web de brivirel
	
	private bool GUIActive = true;
	
	public GUIStyle PurchaseStyle;
	public GUIStyle normalStyle;
	    public string sStartQuiz;
    public string sStopQuiz;
	public string Purchase;
	
	
	public void Awake () {
		MULTI_LANG = (Lang) GameObject.Find("MultiLang").GetComponent("Lang");
		GUIActive = true;
		iCamScript				= (MainCamera) GameObject.FindWithTag("MainCamera").GetComponent("MainCamera");
		iSceneControl 			= (sceneControl) GameObject.FindWithTag("sceneControl").GetComponent("sceneControl");  //Busca, carga el script
		iLabelControl 			= (LabelControl) GameObject.Find("MainCamera").GetComponent("LabelControl"); 
		iRenderHoverLabel		= GameObject.Find("LineRenderCamera").GetComponent<RenderHoverLabel>();
		iTrackingControl 		= (TrackingControl) GameObject.Find("TrackingControl").GetComponent("TrackingControl"); 
		iStyle					= (GUIStyles) GameObject.Find("GUIStyles").GetComponent("GUIStyles");
		iHelpSystemScript		= (HelpSystemScript) GameObject.Find("GUIHelpSystem").GetComponent("HelpSystemScript");
		
		currentQuizState = (int)quizState.off;
		
		bQuizInit				= false;
		bSelectionInit			= false;
		bQuizEnded 				= false;
		PlayerScore 			= 0;
		QuestionNumber 			= 1;
		QuestionCount 			= 10;
		SelectedAnswer 			= -1;
		
		btnStartQuiz 			= new CGUIElement(10,Screen.height - 60,210,20, "Start Quiz");	
		
		btnPurchaseAdvancedViewer = new CGUIElement(10,Screen.height - 85,210,20, "Purchase Advanced Viewer");
		btnBrivirelWeb = new CGUIElement(10,Screen.height - 85,210,20, "www.vendor.example");
		group					= new CGUIElement(0,80,220,400, "Group Answers Label");
		checkbox				= new CGUIElement(5,80,20,20,"Checkbox");
		label					= new CGUIElement	(30,80,201,20, "Group Answers Label");
		
		finalscore				= new CGUIElement(10,140,220,20, "Final Score");		
		limitedversioninfo		= new CGUIElement(8,285,220,20,"Limited Version Info");
		                                                  		
		btnQuitQuiz 			= new CGUIElement(8,310,70,20, "QUIT QUIZ");		
		btnResetQuiz 			= new CGUIElement(83,310,70,20, "RESET QUIZ");		
		btnNextQuestion 		= new CGUIElement(158,310,70,20, "NEXT QUESTION");
				
		btnStartOver 			= new CGUIElement(10,165,220,20, "Start Over");			
		btnQuit 				= new CGUIElement(10,190,220,20, "Quit");
				
		btnLinkToUnlimitedQuizVersion	= new CGUIElement(10,215,220,35, "LINK TO UNLIMITED QUIZ VERSION");
		normalStyle = iStyle.QUIZ;
        PurchaseStyle=iStyle.HIERARCHY_SEARCH_BUTTON;
		Purchase="Purchase Full Version";
	}
	
	public void OnGUI(){
		
        sStartQuiz= MULTI_LANG.SMALL_item_Start_Quiz; //to avoid lazy runtime issue
        sStopQuiz= MULTI_LANG.SMALL_item_Stop_Quiz; //to avoid lazy runtime issue
		if(GUIActive)
		{
			if(!iSceneControl.inEmbed)
					{
						if(EnableQuiz)
						{
							btnStartQuiz.SetRectangle(10,Screen.height - 60,210,20);
							btnPurchaseAdvancedViewer.SetRectangle(10,Screen.height - 85,210,20);
							if(!iSceneControl.inStandalone)
							{
								if(GUI.Button(btnPurchaseAdvancedViewer.GetRectangle(), Purchase, PurchaseStyle))
				    				Application.OpenURL ("http://www.vendor.example/buy.html");
							}
						
							if(iSceneControl.inFreeware)
							{
								if(GUI.Button(btnPurchaseAdvancedViewer.GetRectangle(), Purchase, PurchaseStyle))
				    				Application.OpenURL ("http://www.vendor.example/buy.html");
							}
						
							if(currentQuizState == (int)quizState.off)
							{
								if(GUI.Button(btnStartQuiz.GetRectangle(),sStartQuiz, normalStyle))
								StartQuiz();
							}
				
							else
							{
								if(GUI.Button(btnStartQuiz.GetRectangle(),sStopQuiz, normalStyle))
								QuitQuiz();
							}
						}
						else
						{
							currentQuizState = (int)quizState.off;
			
							if(GUI.Button(new Rect( btnPurchaseAdvancedViewer.GetX() , Screen.height -60 , btnPurchaseAdvancedViewer.GetWidth(), btnPurchaseAdvancedViewer.GetHeight() ), Purchase, PurchaseStyle))
							{
				                Application.OpenURL("http://www.vendor.example/store.html");
							}
						}
					}	
					else
					{
						if(iSceneControl.homePageEmbed)
						{
							if(GUI.Button(new Rect( btnBrivirelWeb.GetX() , Screen.height -60 , btnBrivirelWeb.GetWidth(), btnBrivirelWeb.GetHeight() ), "Anatomical Systems", iStyle.HIERARCHY_SEARCH_BUTTON ))
							{
				              Application.ExternalCall("OpenAnatomicalSystems");
							}
						
						}
						else
						{
							if(GUI.Button(new Rect( btnBrivirelWeb.GetX() , Screen.height -60 , btnBrivirelWeb.GetWidth(), btnBrivirelWeb.GetHeight() ), "www.vendor.example", iStyle.HIERARCHY_SEARCH_BUTTON ))
							{
				               Application.ExternalCall("OpenBrivirel");
							}
						}
							
					}
			}
			
		
		
	}
	
	
	public virtual void NextQuestion()
    {
		
		if(!bQuizEnded){
			if(SelectedAnswer == -1){ return;}
		
		
		
			if(QuestionNumber <= QuestionCount){
				if(((Transform)answersArray[SelectedAnswer]).name == iCamScript.currentTarget.name)
					PlayerScore++;
		
				if(QuestionNumber != QuestionCount)
					StartCoroutine(AnswersControl());
			}
		
			QuestionNumber++;	
			if(QuestionNumber-1 == QuestionCount)
					bQuizEnded = true;
			
		
		}
	}
	
	public virtual void StartQuiz()
    {
		iLabelControl.SetActive(true); //activa las etiquetas
		iRenderHoverLabel.bEnableLineRender=true;
		bQuizEnded 				= false;
		currentQuizState = (int)quizState.on;	
		
		StartCoroutine(iSceneControl.ResetView());
		
		iCamScript.blinkDistance = 0.1f;
		StartCoroutine(AnswersControl());
	}
	
	public virtual void QuitQuiz()
    {
		QuestionNumber 			= 1;
		PlayerScore 			= 0;
		bQuizEnded 				= false;
		currentQuizState = (int)quizState.off;
		
		StartCoroutine(iSceneControl.ResetView());
		
		iCamScript.blinkDistance = 0.7f;
	}
	
	public virtual void GetRegionObjects()
    {
		regionObjects.Clear();
		Collider[] objPosition = Physics.OverlapSphere(iCamScript.targetPosition, this.SELECTION_RADIUS);

		for(int i = 0; i < objPosition.Length;i++){
			//Se verifica que el objeto sea diferente del que la cámara está observando
			//y que tenga el mismo tag.
			if(objPosition[i].tag == iCamScript.currentTarget.tag && objPosition[i].name != iCamScript.currentTarget.name)
				regionObjects.Push(objPosition[i].transform);
		}

	}
	
	public virtual void GetRandomObjects()
    {
		
		int difference = ANSWERS_COUNT - regionObjects.length;
		randomObjects.Clear();
		
		//Si difference es mayor que cero, se necesitan objetos random para completar.
		//Si difference es cero, es porque se completó la cuota automáticamente.
		//Si difference es menor que cero, es porque hay más objetos de la cuota esperada.		
		
		if(difference > 0){
			GameObject[] hotspots = GameObject.FindGameObjectsWithTag(iCamScript.currentTarget.tag);
			
			for(int i = 0; i < hotspots.Length && randomObjects.length < difference;i++){
				var n = Random.Range(i, hotspots.Length);
				GameObject h = hotspots[n]; hotspots[n] = hotspots[i]; hotspots[i] = h;
				if(!IsAnswer(h.transform))
					randomObjects.Push((Transform)h.transform);
			}
			
		}else if(difference < 0){
			int absolute = Mathf.Abs(difference);
			for(int i = 0; i < absolute;i++){
				regionObjects.RemoveAt(regionObjects.length-1);
			}
		}else if(difference == 0){
			//no hace falta agregar.
		}

	}
	private bool IsAnswer(Transform t)
	{
		if(t.name == iCamScript.currentTarget.name) return true;
		for(int k = 0; k < regionObjects.length; k++)
			if(((Transform)regionObjects[k]).name == t.name) return true;
		for(int k = 0; k < randomObjects.length; k++)
			if(((Transform)randomObjects[k]).name == t.name) return true;
		return false;
	}
	
	public virtual void ConstructAnswersArray()
    {
		answersArray.Clear();
		answersArray.Push(iCamScript.currentTarget);
		
		for(int i = 0; i < regionObjects.length; i++)
			answersArray.Push(regionObjects[i]);

		if(randomObjects.length > 0)			
			for(int i = 0; i < randomObjects.length; i++)
			{
				answersArray.Push(randomObjects[i]);	
			}
	}
	
	public virtual void RandomizeAnswersArray()
    {
	    for (var i = 0;i < answersArray.length; i++) { // start an iteration, 
	        var temp = answersArray[i]; // use this as an intermediate holder
	        var n = Random.Range(i, answersArray.length); // choose a random array element to replace i
	        answersArray[i] = answersArray[n]; // cache
	        answersArray[n] = temp;
	    }
	}
	public virtual void ResetQuiz()
    {
		QuestionNumber 			= 1;
		PlayerScore 			= 0;
		bQuizEnded 				= false;
		
		answersArray.Clear();
		StartCoroutine(AnswersControl());
	}
	
	public virtual IEnumerator AnswersControl()
    {
		yield return new WaitForSeconds(0.5f);
		
		SelectedAnswer = -1;

		Array Systems = new Array();
		
		for(int j = 0; j < iTrackingControl.Systems.Length;j++)
			if(iTrackingControl.Systems[j].isLoaded && iTrackingControl.Systems[j].isVisible)
			{
				GameObject[] aSystems = GameObject.FindGameObjectsWithTag(iTrackingControl.Systems[j].tag);
				for(int z = 0; z < aSystems.Length; z++)
				{
					if(LimitedQuizVersion == true){
						if(aSystems[z].tag == "skeletalSystem")
							Systems.Push(aSystems[z].transform);
					
					}else{
						Systems.Push(aSystems[z].transform);
					}	
				}
			}
		
		
		if(Systems.length == 0)
			yield break;
		
		var n = Random.Range(0, Systems.length);
		Transform newTarget = null;
		
		for(int i = 0; i < Systems.length;i++)
			if(i == n)
				newTarget = (Transform)Systems[i];
		
		Debug.Log("iSceneControl.SmoothTransition(iCamScript.currentTarget.position,newTarget.position,Mover.transform.position); $$$$$$$$$$$$$$");
		StartCoroutine(iSceneControl.SmoothTransition(iCamScript.currentTarget.position,newTarget.position,Mover.transform.position));
					
		iCamScript.currentTarget = newTarget;
					
		yield return new WaitForSeconds(0.5f);
		//en ved de destruir
		iSceneControl.SetCurrentSeeThroughState (seeThroughState.transparent);
		iSceneControl.SeeThroughControl();
		iSceneControl.RemoveObjectsOutsideCutoffDistance(newTarget.position);
		GetRegionObjects();
		GetRandomObjects();
		ConstructAnswersArray();
		RandomizeAnswersArray();
		
	}
	
	public virtual float CalculateScore(){
		float score = ((float)GetPlayerScore()+(float)0) / ((float)GetQuestionCount()) * 100;
		score = Mathf.Round(score * 100) / 100;
		return score;
	}
	
	public virtual void OpenPurchasePage(){
		Application.OpenURL("http://www.vendor.example/buy.html");
	}

	
	//encapsulation.
	
	public virtual void Unselect(){ SelectedAnswer = -1; }
	public virtual void Select(int index){ SelectedAnswer = index; }
	public virtual int GetSelected(){return SelectedAnswer; }
	
	public virtual quizState GetCurrentQuizState(){ return (quizState)(currentQuizState); }
	public virtual int GetQuestionCount(){ return QuestionCount; }
	public virtual int GetQuestionNumber(){ return QuestionNumber;}
	public virtual bool isQuizEnded(){ return bQuizEnded; }
	public virtual int GetPlayerScore(){ return PlayerScore; }
	public virtual bool isQuizLimited(){ return LimitedQuizVersion; }
	
	public virtual void SetActive(bool value){ GUIActive = value;}
}
