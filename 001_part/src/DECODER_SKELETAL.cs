/*
 * Creates an images_skeletal folder under persistent data at start, then polls string flags every
 * frame. A "1" in the menu's SkinTest runs DECODER_LANG, which finds the scene objects and passes
 * a SKELETON_SYSTEM_ key built from the camera target's name to LangKey.Show. On the NET object,
 * "1" starts the EXTRA_IMAGE coroutine with its URL, and "2" shows the menu's no-image texture.
 * Each handled flag is set back to "0" so it acts only once.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang.Runtime;

[System.Serializable]
public partial class DECODER_SKELETAL : MonoBehaviour
{
	public string CT;
	public string ELEMENT_SELECTED;
	public GameObject COM_;
	public GameObject MENU;
	public GameObject NET_;
	public WWW extra_image;
	public Texture2D extra_image_HANDLER;
	public string URL_;

	public virtual void Start()
	{
		// The folder is created only when it is absent, so later starts leave existing files in
		// place.
		if(!Directory.Exists(RuntimeServices.op_Addition(Application.persistentDataPath, "/images_skeletal")))
		{
			Directory.CreateDirectory(RuntimeServices.op_Addition(Application.persistentDataPath, "/images_skeletal"));
			Debug.Log("USO U DECODER UNINARY");
		}
	}
	
	public virtual void Update()
	{
		if(((SkinTest)GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_SKELETAL == "1")
		{
			DECODER_LANG();
			((SkinTest)GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_SKELETAL = "0";
		}
		if(((public_extra_data_Skeletal)NET_.GetComponent(typeof(public_extra_data_Skeletal))).REFRESH_CURRENT_DATA == "1")
		{
			StartCoroutine_Auto(EXTRA_IMAGE(((public_extra_data_Skeletal)NET_.GetComponent(typeof(public_extra_data_Skeletal))).URL__));
			((public_extra_data_Skeletal)NET_.GetComponent(typeof(public_extra_data_Skeletal))).REFRESH_CURRENT_DATA = "0";
		}
		if(((public_extra_data_Skeletal)NET_.GetComponent(typeof(public_extra_data_Skeletal))).REFRESH_CURRENT_DATA == "2")
		{
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture = ((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture_NO_IMAGE;
			((public_extra_data_Skeletal)NET_.GetComponent(typeof(public_extra_data_Skeletal))).REFRESH_CURRENT_DATA = "0";
		}
	}

	// The part's name and description from its Lang key (parser_skeleton's derivation).
	public virtual void DECODER_LANG()
	{
		COM_ = GameObject.Find("MultiLang");
		MENU = GameObject.Find("menuObject");
		NET_ = GameObject.Find("NET");
		// The key suffix depends on whatever object the main camera is targeting when the refresh
		// flag is seen.
		CT = GameObject.Find("MainCamera").GetComponent<MainCamera>().currentTarget.name;
		LangKey.Show(COM_, MENU, "SKELETON_SYSTEM_" + LangKey.FromName(CT), NET_.GetComponent<public_extra_data_Skeletal>(), "GET_EXTRA_DATA_skeletal");
	}
}
