using UnityEngine;
using System;
using System.IO;

[Serializable]
	public partial class DECODER_CARDIOVASCULAR : MonoBehaviour {
		
		
		public String CT;
		public GameObject COM_;
		public GameObject MENU;
		public GameObject NET_;
		public WWW extra_image;
		
		public Texture2D extra_image_HANDLER;
		
		
		public String URL_;
		public String ELEMENT_SELECTED;
		
		
		public virtual void Start() {
			if (!Directory.Exists(Application.persistentDataPath + "/images_cardiovascular")) {
				Directory.CreateDirectory(Application.persistentDataPath + "/images_cardiovascular");
				Debug.Log("USO U DECODER  cardiovascular");
			}
		}
		
		public virtual void Update() {
			if (GameObject.Find("menuObject").GetComponent<SkinTest>().REFRESH_CURRENT_DATA_CARDIO == "1") {
				DECODER_LANG();
				GameObject.Find("menuObject").GetComponent<SkinTest>().REFRESH_CURRENT_DATA_CARDIO = "0";
			}
			if (NET_.GetComponent<public_extra_data_Cardiovascular>().REFRESH_CURRENT_DATA == "1") {
				StartCoroutine(EXTRA_IMAGE(NET_.GetComponent<public_extra_data_Cardiovascular>().URL__));
				NET_.GetComponent<public_extra_data_Cardiovascular>().REFRESH_CURRENT_DATA = "0";
			}
			if (NET_.GetComponent<public_extra_data_Cardiovascular2>().REFRESH_CURRENT_DATA == "1") {
				StartCoroutine(EXTRA_IMAGE(NET_.GetComponent<public_extra_data_Cardiovascular2>().URL__));
				NET_.GetComponent<public_extra_data_Cardiovascular2>().REFRESH_CURRENT_DATA = "0";
			}
			if (NET_.GetComponent<public_extra_data_Cardiovascular>().REFRESH_CURRENT_DATA == "2") {
				MENU.GetComponent<SkinTest>().GUI_extra_image_Texture = MENU.GetComponent<SkinTest>().GUI_extra_image_Texture_NO_IMAGE;
				NET_.GetComponent<public_extra_data_Cardiovascular>().REFRESH_CURRENT_DATA = "0";
			}
			if (NET_.GetComponent<public_extra_data_Cardiovascular2>().REFRESH_CURRENT_DATA == "2") {
				MENU.GetComponent<SkinTest>().GUI_extra_image_Texture = MENU.GetComponent<SkinTest>().GUI_extra_image_Texture_NO_IMAGE;
				NET_.GetComponent<public_extra_data_Cardiovascular2>().REFRESH_CURRENT_DATA = "0";
			}
		}
	}
