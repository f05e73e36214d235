/*
 * Reads the description and url of one endocrine body part from XML kept under persistentDataPath,
 * first downloading the file when no saved copy exists. Run as a coroutine,
 * GET_EXTRA_DATA_endocrine stores the match in ABOUT_IMG, URL__ and the menu's SkinTest text. It
 * then sets REFRESH_CURRENT_DATA to "1" when the url is non-empty or "2" when it is empty.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.IO;


public class public_extra_data_Endocrine : MonoBehaviour {


	public GameObject CAM;
	public GameObject MENU;
	public string URL__;
	public string ABOUT_IMG;
	public webconnector WEB_CONNECTOR;
	
	public string REFRESH_CURRENT_DATA = "0";

	
	public IEnumerator GET_EXTRA_DATA_endocrine(string ID_FOR_ELEMENT){
		
		XmlDocument root = new XmlDocument();
		root.XmlResolver = null;

		if(File.Exists(Path.Combine(Application.persistentDataPath, "extra_data/endocrine_valbefen.xml"))) {
			
			root.LoadXml(File.ReadAllText(Path.Combine(Application.persistentDataPath, "extra_data/endocrine_valbefen.xml")));
			// With a saved copy no request is made; yielding the document only pauses the
			// coroutine for a frame.
			yield return(root) ;
			
		}else{
		WWW testCONNECT = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "text.txt");
			 yield return (testCONNECT);	
			// The server must answer exactly "YES"; otherwise only a log line is written and no
			// field changes.
			if (testCONNECT.text.ToString() == "YES"){
				WWW getwwwxml = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "extra_data/Endocrine_system/endocrine.xml");		
				yield return (getwwwxml);
			
				if (string.IsNullOrEmpty(getwwwxml.error) && !string.IsNullOrEmpty(getwwwxml.text)){
					root.LoadXml(getwwwxml.text);	
					File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "extra_data/endocrine_valbefen.xml"),getwwwxml.bytes);
				}else{
					Debug.Log("xml download failed: " + getwwwxml.error);
				}
			}else{
				Debug.Log("no internet connection !");
			}
		}

		
		if(root != null){

			XmlNodeList LATIN_NODE_LIST = root.GetElementsByTagName("Endocrine_system");

			
			 foreach (XmlNode LATIN_NODE_Info in LATIN_NODE_LIST){
				 XmlNodeList LATIN_CONTENT = LATIN_NODE_Info.ChildNodes;


				 foreach (XmlNode NODE_ in LATIN_CONTENT){
 
					 // Names must match the id exactly, and the match must carry a url attribute.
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
