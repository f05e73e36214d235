/*
 * Looks up the description and url of one body part in the cardiovascular XML data. The file is
 * downloaded and saved under persistentDataPath once, and the saved copy is read on later calls.
 * Run as a coroutine, it writes its result into ABOUT_IMG, URL__ and the menu's SkinTest text, and
 * sets REFRESH_CURRENT_DATA to "1" for a non-empty url or "2" for an empty one.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.IO;


public class public_extra_data_Cardiovascular : MonoBehaviour {


	public webconnector WEB_CONNECTOR;
	public string REFRESH_CURRENT_DATA = "0";



	public GameObject CAM;
	public  GameObject MENU;
	public string URL__;
	public string ABOUT_IMG;
	
	public IEnumerator GET_EXTRA_DATA_cardiovascular(string ID_FOR_ELEMENT){
		WWW testCONNECT = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "text.txt");
		XmlDocument root = new XmlDocument();
		root.XmlResolver = null;

		// Every call waits for this reply, even when the saved copy is then used.
		yield return (testCONNECT);	
		if(File.Exists(Path.Combine(Application.persistentDataPath, "extra_data/cardiovascular_valbefen.xml"))) {
			
			root.LoadXml(File.ReadAllText(Path.Combine(Application.persistentDataPath, "extra_data/cardiovascular_valbefen.xml")));
			
		}else{
			// Unless the reply is exactly "YES", root stays empty and no field changes.
			if (testCONNECT.text.ToString() == "YES"){
				WWW getwwwxml = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "extra_data/Cardiovascular_system/cardiovascular.xml");		
				yield return (getwwwxml);
			
				if (string.IsNullOrEmpty(getwwwxml.error) && !string.IsNullOrEmpty(getwwwxml.text)){
				root.LoadXml(getwwwxml.text);	
				File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "extra_data/cardiovascular_valbefen.xml"),getwwwxml.bytes);
				}
			}
		}

		
		if(root != null){

			XmlNodeList LATIN_NODE_LIST = root.GetElementsByTagName("Cardiovascular_system");

			
			 foreach (XmlNode LATIN_NODE_Info in LATIN_NODE_LIST){
				 XmlNodeList LATIN_CONTENT = LATIN_NODE_Info.ChildNodes;


				 foreach (XmlNode NODE_ in LATIN_CONTENT){
 
					 // The element name must equal the id exactly, case included, and the element
					 // needs a url attribute.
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
