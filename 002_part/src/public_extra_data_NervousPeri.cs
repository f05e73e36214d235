/*
 * Looks up a peripheral nervous part's description and url in XML that is downloaded once into
 * persistentDataPath and read from there afterwards. GET_EXTRA_DATA_nervousPeri runs as a
 * coroutine. On a match it sets ABOUT_IMG, URL__ and the menu's SkinTest text, and sets
 * REFRESH_CURRENT_DATA to "1" when the url is non-empty or "2" when it is empty.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.IO;


public class public_extra_data_NervousPeri : MonoBehaviour {


	public GameObject CAM;
	public GameObject MENU;
	public string URL__;
	public string ABOUT_IMG;
	public webconnector WEB_CONNECTOR;
	public string REFRESH_CURRENT_DATA = "0";

	public IEnumerator GET_EXTRA_DATA_nervousPeri(string ID_FOR_ELEMENT){
		

		WWW testCONNECT = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "text.txt");
		XmlDocument root = new XmlDocument();
		root.XmlResolver = null;

		// This reply is awaited on every call, even if the saved file is used.
		yield return (testCONNECT);	
		if(File.Exists(Path.Combine(Application.persistentDataPath, "extra_data/nervousPeri_valbefen.xml"))) {
		
			root.LoadXml(File.ReadAllText(Path.Combine(Application.persistentDataPath, "extra_data/nervousPeri_valbefen.xml")));
			
		}else{
			// Without an exact "YES" and with no saved copy, the fields keep their previous
			// values.
			if (testCONNECT.text.ToString() == "YES"){
				WWW getwwwxml = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "extra_data/Nervous_system/nervousPeri.xml");		
				yield return (getwwwxml);
			
				if (string.IsNullOrEmpty(getwwwxml.error) && !string.IsNullOrEmpty(getwwwxml.text)){
				root.LoadXml(getwwwxml.text);	
				File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "extra_data/nervousPeri_valbefen.xml"),getwwwxml.bytes);
				}
			}
		}

		
		if(root != null){

			XmlNodeList LATIN_NODE_LIST = root.GetElementsByTagName("Nervous_System_Peri");

			
			 foreach (XmlNode LATIN_NODE_Info in LATIN_NODE_LIST){
				 XmlNodeList LATIN_CONTENT = LATIN_NODE_Info.ChildNodes;

				 foreach (XmlNode NODE_ in LATIN_CONTENT){
 
					 // The element name must equal the id exactly, case included, and a url
					 // attribute must be present.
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
