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
		if (!Directory.Exists(Application.persistentDataPath+"/images_nervous"))
		    {
				Directory.CreateDirectory(Application.persistentDataPath+"/images_nervous") ;
				Debug.Log("USO U DECODER  nervous");
			}
	}
	
	public virtual void Update ()
	{
		
		
		if(((SkinTest)GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_NERVOUS=="1")
		{
			
			DECODER_LANG ();
			((SkinTest)GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_NERVOUS ="0";
		}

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
	
}
