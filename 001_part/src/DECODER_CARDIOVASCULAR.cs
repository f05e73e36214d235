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
			// Start makes sure the image folder under persistentDataPath exists; the log line runs
			// only when the folder had to be created.
			if (!Directory.Exists(Application.persistentDataPath + "/images_cardiovascular")) {
				Directory.CreateDirectory(Application.persistentDataPath + "/images_cardiovascular");
				Debug.Log("USO U DECODER  cardiovascular");
			}
		}
		
		public virtual void Update() {
			// Update polls string flags every frame: "1" asks for work, "2" asks for the no-image
			// texture, and each handled flag is set back to "0" so a request is served once.
			if (GameObject.Find("menuObject").GetComponent<SkinTest>().REFRESH_CURRENT_DATA_CARDIO == "1") {
				DECODER_LANG();
				// Resetting right after decoding keeps DECODER_LANG from running again on the next
				// frame.
				GameObject.Find("menuObject").GetComponent<SkinTest>().REFRESH_CURRENT_DATA_CARDIO = "0";
			}
			// NET_ and MENU must be assigned before this runs, either in the Inspector or by an
			// earlier DECODER_LANG call.
			if (NET_.GetComponent<public_extra_data_Cardiovascular>().REFRESH_CURRENT_DATA == "1") {
				// The download runs as a coroutine using the URL__ held by the component that
				// raised the flag.
				StartCoroutine(EXTRA_IMAGE(NET_.GetComponent<public_extra_data_Cardiovascular>().URL__));
				NET_.GetComponent<public_extra_data_Cardiovascular>().REFRESH_CURRENT_DATA = "0";
			}
			// The second circulatory text's component follows the same flag handshake.
			if (NET_.GetComponent<public_extra_data_Cardiovascular2>().REFRESH_CURRENT_DATA == "1") {
				StartCoroutine(EXTRA_IMAGE(NET_.GetComponent<public_extra_data_Cardiovascular2>().URL__));
				NET_.GetComponent<public_extra_data_Cardiovascular2>().REFRESH_CURRENT_DATA = "0";
			}
			if (NET_.GetComponent<public_extra_data_Cardiovascular>().REFRESH_CURRENT_DATA == "2") {
				// A "2" swaps the menu's extra image for its no-image texture.
				MENU.GetComponent<SkinTest>().GUI_extra_image_Texture = MENU.GetComponent<SkinTest>().GUI_extra_image_Texture_NO_IMAGE;
				NET_.GetComponent<public_extra_data_Cardiovascular>().REFRESH_CURRENT_DATA = "0";
			}
			if (NET_.GetComponent<public_extra_data_Cardiovascular2>().REFRESH_CURRENT_DATA == "2") {
				MENU.GetComponent<SkinTest>().GUI_extra_image_Texture = MENU.GetComponent<SkinTest>().GUI_extra_image_Texture_NO_IMAGE;
				NET_.GetComponent<public_extra_data_Cardiovascular2>().REFRESH_CURRENT_DATA = "0";
			}
		}
		// The part's name and description from its Lang key (parser_circular's derivation), from
		// either of the two circulatory texts.
		public virtual void DECODER_LANG() {
			// These references are looked up by object name on every call.
			COM_ = GameObject.Find("MultiLang");
			MENU = GameObject.Find("menuObject");
			NET_ = GameObject.Find("NET");
			CT = GameObject.Find("MainCamera").GetComponent<MainCamera>().currentTarget.name;
			string key = LangKey.FromName(CT, "-", "_", "._", "_", "__L", "_L", "__R", "_R", "&", "_", ".", "");
			// The second text is tried only when Show returns false for the first.
			if (!LangKey.Show(COM_, MENU, "Circulatory_system_ONE_" + key, NET_.GetComponent<public_extra_data_Cardiovascular>(), "GET_EXTRA_DATA_cardiovascular"))
				LangKey.Show(COM_, MENU, "Cardiovascular_Two_" + key, NET_.GetComponent<public_extra_data_Cardiovascular2>(), "GET_EXTRA_DATA_cardiovascular2");
		}
	}
