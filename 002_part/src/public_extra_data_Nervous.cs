/*
 * Finds one nervous-system part's description and url in an XML file, downloading and saving it
 * under persistentDataPath only when no local copy is there. GET_EXTRA_DATA_nervous runs as a
 * coroutine. It copies a match into ABOUT_IMG, URL__ and the menu's SkinTest text, and sets
 * REFRESH_CURRENT_DATA to "1" for a non-empty url or "2" for an empty one.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.IO;


public class public_extra_data_Nervous : MonoBehaviour {


	public GameObject CAM;
	public GameObject MENU;
	public string URL__;
	public string ABOUT_IMG;
	public webconnector WEB_CONNECTOR;
	public string REFRESH_CURRENT_DATA = "0";

	public IEnumerator GET_EXTRA_DATA_nervous(string ID_FOR_ELEMENT){
		
		WWW testCONNECT = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "text.txt");
		XmlDocument root = new XmlDocument();
		root.XmlResolver = null;

		// The coroutine always waits for this check, even if the local file is then used.
		yield return (testCONNECT);	
		if(File.Exists(Path.Combine(Application.persistentDataPath, "extra_data/nervous_valbefen.xml"))) {
		
			root.LoadXml(File.ReadAllText(Path.Combine(Application.persistentDataPath, "extra_data/nervous_valbefen.xml")));
			
		}else{
			// If the reply is not exactly "YES" and no local copy exists, nothing is loaded.
			if (testCONNECT.text.ToString() == "YES"){
				WWW getwwwxml = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "extra_data/Nervous_system/nervous.xml");		
				yield return (getwwwxml);
			
				if (string.IsNullOrEmpty(getwwwxml.error) && !string.IsNullOrEmpty(getwwwxml.text)){
				root.LoadXml(getwwwxml.text);	
				File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "extra_data/nervous_valbefen.xml"),getwwwxml.bytes);
				}
			}
		}

		
		if(root != null){

			XmlNodeList LATIN_NODE_LIST = root.GetElementsByTagName("Nervous_System");

			
			 foreach (XmlNode LATIN_NODE_Info in LATIN_NODE_LIST){
				 XmlNodeList LATIN_CONTENT = LATIN_NODE_Info.ChildNodes;

				 foreach (XmlNode NODE_ in LATIN_CONTENT){
 
					 // A match needs an exact name and a url attribute.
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
