/*
 * Gives the description and url of a lower-body muscle from XML data that is downloaded once,
 * saved under persistentDataPath and then read locally. GET_EXTRA_DATA_muscular runs as a
 * coroutine. It puts the match into ABOUT_IMG, URL__ and the menu's SkinTest text, and sets
 * REFRESH_CURRENT_DATA to "1" if the url is non-empty or "2" if it is empty.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.IO;


public class public_extra_data_Muscular_low : MonoBehaviour {


	public GameObject CAM;
	public GameObject MENU;
	public string URL__;
	public string ABOUT_IMG;
	public webconnector WEB_CONNECTOR;
	public string REFRESH_CURRENT_DATA = "0";

	public IEnumerator GET_EXTRA_DATA_muscular(string ID_FOR_ELEMENT){
		
		XmlDocument root = new XmlDocument();
		root.XmlResolver = null;

		
		if(File.Exists(Path.Combine(Application.persistentDataPath, "extra_data/muscular_low_valbefen.xml"))) {
			root.LoadXml(File.ReadAllText(Path.Combine(Application.persistentDataPath, "extra_data/muscular_low_valbefen.xml")));
			// When the saved copy is used, no network request is made and the coroutine waits one
			// frame.
			yield return (root);
		}else{
			WWW testCONNECT = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "text.txt");
		 	yield return (testCONNECT);	
			// Only an exact "YES" leads to the download; otherwise root stays empty and nothing
			// changes.
			if (testCONNECT.text.ToString() == "YES"){
				WWW getwwwxml = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "extra_data/Muscular_system/muscular_low.xml");		
				yield return (getwwwxml);
			
				if (string.IsNullOrEmpty(getwwwxml.error) && !string.IsNullOrEmpty(getwwwxml.text)){
				root.LoadXml(getwwwxml.text);	
				File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "extra_data/muscular_low_valbefen.xml"),getwwwxml.bytes);
				}
			}
		}

		if(root != null){

			XmlNodeList LATIN_NODE_LIST = root.GetElementsByTagName("Muscular_system_lower");

			
			 foreach (XmlNode LATIN_NODE_Info in LATIN_NODE_LIST){
				 XmlNodeList LATIN_CONTENT = LATIN_NODE_Info.ChildNodes;


				 foreach (XmlNode NODE_ in LATIN_CONTENT){
 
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
						// break ends only the inner loop, so a later Muscular_system_lower element
						// with the same child overwrites these values.
						break;
					 }
					 
				
				 }
			
			 }

		}
	}
	
	
	
	
	
	
	
	
}
