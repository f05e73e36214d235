/*
 * What the public_extra_data_X classes written beside their siblings (skeletal, respiratory, urinary)
 * do alike, as their siblings each do on their own: the description and url of one body part from
 * the system's XML file, downloaded once, written to persistentDataPath (extra_data/SAVED_FILE)
 * and read from there afterwards. On a match it sets ABOUT_IMG, URL__ and the menu's SkinTest
 * text, and REFRESH_CURRENT_DATA becomes "1" for a non-empty url or "2" for an empty one.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.IO;


public class public_extra_data : MonoBehaviour {


	public GameObject CAM;
	public GameObject MENU;
	public string URL__;
	public string ABOUT_IMG;
	public webconnector WEB_CONNECTOR;
	public string REFRESH_CURRENT_DATA = "0";

	protected IEnumerator GET_EXTRA_DATA(string ID_FOR_ELEMENT, string SAVED_FILE, string SERVER_FILE, string TAG){
		
		WWW testCONNECT = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "text.txt");
		XmlDocument root = new XmlDocument();
		root.XmlResolver = null;

		// The connectivity reply is awaited on every call, even with a saved copy.
		yield return (testCONNECT);	
		if(File.Exists(Path.Combine(Application.persistentDataPath, "extra_data/" + SAVED_FILE))) {
			root.LoadXml(File.ReadAllText(Path.Combine(Application.persistentDataPath, "extra_data/" + SAVED_FILE)));
			
		}else{
			// With no saved copy and no exact "YES", nothing is loaded and the fields keep their
			// old values.
			if (testCONNECT.text.ToString() == "YES"){
				WWW getwwwxml = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "extra_data/" + SERVER_FILE);		
				yield return (getwwwxml);
			
				if (string.IsNullOrEmpty(getwwwxml.error) && !string.IsNullOrEmpty(getwwwxml.text)){
				root.LoadXml(getwwwxml.text);	
				File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "extra_data/" + SAVED_FILE),getwwwxml.bytes);
				}
			}
		}

		
		if(root != null){

			XmlNodeList LATIN_NODE_LIST = root.GetElementsByTagName(TAG);

			
			 foreach (XmlNode LATIN_NODE_Info in LATIN_NODE_LIST){
				 XmlNodeList LATIN_CONTENT = LATIN_NODE_Info.ChildNodes;


				 foreach (XmlNode NODE_ in LATIN_CONTENT){
 
					 // Matching is by exact element name, and a matched element must have a url
					 // attribute.
					 if (NODE_.Name == ID_FOR_ELEMENT){

						ABOUT_IMG = NODE_.InnerText;

						XmlAttributeCollection attributes = NODE_.Attributes;
				        XmlNode urlAttribute = attributes.GetNamedItem("url");
						URL__ = urlAttribute.Value;
						
						MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_EXTRA_ABOUT = ABOUT_IMG;

						if((URL__ != string.Empty) && (URL__ != null)){
							REFRESH_CURRENT_DATA = "1";
						}else{
							REFRESH_CURRENT_DATA = "2";	
						}
						break;
					 }
					 
				
				 }
			
			 }

		}
	}
}
