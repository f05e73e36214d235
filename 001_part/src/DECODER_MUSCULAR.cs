/*
 * Polls string flags every frame and acts on each one once, resetting it to "0" after handling. A
 * "1" on the menu's SkinTest reloads the selected part's language text through DECODER_LANG. A "1"
 * on the upper or lower network component starts the EXTRA_IMAGE coroutine with that component's
 * URL__, and a "2" swaps in the menu's placeholder texture. Start makes sure the images_muscular
 * folder exists under persistentDataPath. DECODER_LANG also reassigns the MENU and NET_ references
 * that Update reads.
 */
using UnityEngine;
using System.IO;


[System.Serializable]
public partial class DECODER_MUSCULAR : MonoBehaviour
{
	/// <summary>
	/// Holds the name of the main camera's current target, set on each DECODER_LANG call and used
	/// to build the language key.
	/// </summary>
	public string CT;
	public string ELEMENT_SELECTED;
	public GameObject COM_;
	public GameObject MENU;
	public GameObject NET_;
	//####################################################################################
	//########NETWORK CONNECTION: GENERATOR CLASS
	//####################################################################################
	public WWW extra_image;
	public Texture2D extra_image_HANDLER;
	
	//PUBLIC DATA: INFO SELECTED
	public string URL_;
	void Start()
	{	
		if(!Directory.Exists(Application.persistentDataPath + "/images_muscular"))
		{
			Directory.CreateDirectory(Application.persistentDataPath + "/images_muscular");
			Debug.Log("USO U DECODER muscular");

		}
	}
	void Update()
	{
		//#############################################################
		//; 2. PERFORM CURRENT LANG
		//#############################################################
		if(GameObject.Find("menuObject").GetComponent<SkinTest>().REFRESH_CURRENT_DATA_MUSCULAR == "1")
		{
			//PERFORM CURRENT LANG
			DECODER_LANG();
			// Resetting the flag to "0" makes the language refresh run once per request instead of
			// on every frame.
			GameObject.Find("menuObject").GetComponent<SkinTest>().REFRESH_CURRENT_DATA_MUSCULAR = "0";
		}
		//#############################################################
		//; 3. INBOX REFRESH
		//#############################################################
		if(NET_.GetComponent<public_extra_data_Muscular_up>().REFRESH_CURRENT_DATA == "1")
		{

			// The coroutine gets the URL held by the upper-body component at the moment the flag
			// is seen.
			StartCoroutine(EXTRA_IMAGE(NET_.GetComponent<public_extra_data_Muscular_up>().URL__));

			// Cleared right after starting, so each "1" request starts only one coroutine instead
			// of one per frame.
			NET_.GetComponent<public_extra_data_Muscular_up>().REFRESH_CURRENT_DATA = "0";

		}
		//#############################################################
		//; 3. INBOX REFRESH
		//#############################################################
		if(NET_.GetComponent<public_extra_data_Muscular_low>().REFRESH_CURRENT_DATA == "1")
		{

			StartCoroutine(EXTRA_IMAGE(NET_.GetComponent<public_extra_data_Muscular_low>().URL__));

			NET_.GetComponent<public_extra_data_Muscular_low>().REFRESH_CURRENT_DATA = "0";

		}
		//#############################################################
		//; 4. SHOW NO IMAGE
		//#############################################################
		if(NET_.GetComponent<public_extra_data_Muscular_up>().REFRESH_CURRENT_DATA == "2")
		{

			// A "2" flag means no image is available, so the menu's placeholder texture replaces
			// the current extra image.
			MENU.GetComponent<SkinTest>().GUI_extra_image_Texture = MENU.GetComponent<SkinTest>().GUI_extra_image_Texture_NO_IMAGE;

			NET_.GetComponent<public_extra_data_Muscular_up>().REFRESH_CURRENT_DATA = "0";

		}
		//#############################################################
		//; 4. SHOW NO IMAGE
		//#############################################################
		if(NET_.GetComponent<public_extra_data_Muscular_low>().REFRESH_CURRENT_DATA == "2")
		{

			MENU.GetComponent<SkinTest>().GUI_extra_image_Texture = MENU.GetComponent<SkinTest>().GUI_extra_image_Texture_NO_IMAGE;

			NET_.GetComponent<public_extra_data_Muscular_low>().REFRESH_CURRENT_DATA = "0";

		}
	}

	// The part's name and description from its Lang key, upper or lower body, each prefix's key
	// derived from the name as DECODER_MUSCULAR__'s keys show.
	public virtual void DECODER_LANG()
	{
		// These references are fetched again by scene object name on every call, replacing any
		// values set in the inspector.
		COM_ = GameObject.Find("MultiLang");
		MENU = GameObject.Find("menuObject");
		NET_ = GameObject.Find("NET");
		CT = GameObject.Find("MainCamera").GetComponent<MainCamera>().currentTarget.name;
		// The upper-body key is tried first. Only when Show returns false is the lower-body key
		// built, with fewer string arguments passed to FromName, and shown with the lower-body
		// component.
		if (!LangKey.Show(COM_, MENU, "Muscular_UP_" + LangKey.FromName(CT, "-", "_", ".", "_", "m__", "m_", "__", "_", "mm_", "m_"), NET_.GetComponent<public_extra_data_Muscular_up>(), "GET_EXTRA_DATA_muscular"))
			LangKey.Show(COM_, MENU, "Muscular_LOW_" + LangKey.FromName(CT, "-", "_", ".", "_"), NET_.GetComponent<public_extra_data_Muscular_low>(), "GET_EXTRA_DATA_muscular");
	}
}
