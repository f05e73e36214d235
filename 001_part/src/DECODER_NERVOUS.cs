/*
 * Each frame, checks string flags set by the menu and network components, handles each request,
 * then resets the flag to "0" so it is handled once. A menu flag triggers a language lookup for
 * the part the camera is targeting. The two extra-data components' flags either start an image
 * coroutine with their URL or show the menu's no-image texture.
 */
using UnityEngine;
using System.IO;


[System.Serializable]
public partial class DECODER_NERVOUS : MonoBehaviour
{
	public string CT;
	public string ELEMENT_SELECTED;
	public GameObject COM_;
	public GameObject MENU;
	public GameObject NET_;
	public WWW extra_image ;
	public Texture2D extra_image_HANDLER; 
    public string URL_;
	
	public virtual void Start () 
	{
		// The images_nervous folder under persistent data is created only when it does not already
		// exist.
		if (!Directory.Exists(Application.persistentDataPath+"/images_nervous"))
		    {
				Directory.CreateDirectory(Application.persistentDataPath+"/images_nervous") ;
				Debug.Log("USO U DECODER  nervous");
			}
	}
	
	public virtual void Update ()
	{
		
		
		// The menu raises this flag to "1". It is set back to "0" right after the lookup so the
		// lookup does not repeat every frame.
		if(((SkinTest)GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_NERVOUS=="1")
		{
			
			DECODER_LANG ();
			((SkinTest)GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_NERVOUS ="0";
		}

		// "1" means the component's URL__ is ready. Resetting to "0" stops a new EXTRA_IMAGE
		// coroutine from starting on every frame.
		if(((public_extra_data_Nervous)NET_.GetComponent(typeof(public_extra_data_Nervous))).REFRESH_CURRENT_DATA=="1")
		{
			
			StartCoroutine(EXTRA_IMAGE(((public_extra_data_Nervous)NET_.GetComponent(typeof(public_extra_data_Nervous))).URL__ ));
			((public_extra_data_Nervous)NET_.GetComponent(typeof(public_extra_data_Nervous))).REFRESH_CURRENT_DATA="0";
		}
		if(((public_extra_data_NervousPeri)NET_.GetComponent(typeof(public_extra_data_NervousPeri))).REFRESH_CURRENT_DATA=="1")
		{
			
			StartCoroutine(EXTRA_IMAGE(((public_extra_data_NervousPeri)NET_.GetComponent(typeof(public_extra_data_NervousPeri))).URL__ ));
			((public_extra_data_NervousPeri)NET_.GetComponent(typeof(public_extra_data_NervousPeri))).REFRESH_CURRENT_DATA="0";
		}
		// "2" replaces the displayed extra image with the menu's no-image texture.
		if(((public_extra_data_NervousPeri)NET_.GetComponent(typeof(public_extra_data_NervousPeri))).REFRESH_CURRENT_DATA=="2")
		{
			
		((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture=((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture_NO_IMAGE;
			((public_extra_data_NervousPeri)NET_.GetComponent(typeof(public_extra_data_NervousPeri))).REFRESH_CURRENT_DATA="0";
		}
		if(((public_extra_data_Nervous)NET_.GetComponent(typeof(public_extra_data_Nervous))).REFRESH_CURRENT_DATA=="2")
		{
		
         ((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture =((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture_NO_IMAGE;
			((public_extra_data_Nervous)NET_.GetComponent(typeof(public_extra_data_Nervous))).REFRESH_CURRENT_DATA="0";
		}
		
		
	}
	

	// The part's name and description from its Lang key, central or peripheral, each prefix's key
	// derived from the name as DECODER_NERVOUS__'s keys show.
	public virtual void DECODER_LANG()
	{
		// These references are reassigned by name on every call, so they follow whatever objects
		// currently hold these names.
		COM_ = GameObject.Find("MultiLang");
		MENU = GameObject.Find("menuObject");
		NET_ = GameObject.Find("NET");
		CT = GameObject.Find("MainCamera").GetComponent<MainCamera>().currentTarget.name;
		// The peripheral key is tried only when the central Show returns false. The two lookups
		// pass different replacements for the "__R" and "__L" suffixes.
		if (!LangKey.Show(COM_, MENU, "Nervous_System_" + LangKey.FromName(CT, "-", "_", ".", "_", "__R", "_R", "__L", "_L"), NET_.GetComponent<public_extra_data_Nervous>(), "GET_EXTRA_DATA_nervous"))
			LangKey.Show(COM_, MENU, "Peripheral_nervous_system_" + LangKey.FromName(CT, "-", "_", ".", "_", "__R", "1", "__L", ""), NET_.GetComponent<public_extra_data_NervousPeri>(), "GET_EXTRA_DATA_nervousPeri");
	}
}
