using UnityEngine;
using System.IO;


[System.Serializable]
public partial class DECODER_MUSCULAR : MonoBehaviour
{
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
			GameObject.Find("menuObject").GetComponent<SkinTest>().REFRESH_CURRENT_DATA_MUSCULAR = "0";
		}
		//#############################################################
		//; 3. INBOX REFRESH
		//#############################################################
		if(NET_.GetComponent<public_extra_data_Muscular_up>().REFRESH_CURRENT_DATA == "1")
		{

			StartCoroutine(EXTRA_IMAGE(NET_.GetComponent<public_extra_data_Muscular_up>().URL__));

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
}
