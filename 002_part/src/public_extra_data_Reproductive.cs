/*
 * Retrieves one reproductive body part's description and url from an XML file, downloading it and
 * saving it under persistentDataPath the first time, then reading that saved copy.
 * GET_EXTRA_DATA_reproductive runs as a coroutine. It stores a match in ABOUT_IMG, URL__ and the
 * menu's SkinTest text, and sets REFRESH_CURRENT_DATA to "1" for a non-empty url and "2" for an
 * empty one.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.IO;


public class public_extra_data_Reproductive : MonoBehaviour {


	public GameObject CAM;
	public GameObject MENU;
	public string URL__;
	public string ABOUT_IMG;
	public webconnector WEB_CONNECTOR;
	public string REFRESH_CURRENT_DATA = "0";

	public IEnumerator GET_EXTRA_DATA_reproductive(string ID_FOR_ELEMENT){
		
		WWW testCONNECT = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "text.txt");
		XmlDocument root = new XmlDocument();
		root.XmlResolver = null;

		// The check is awaited before the saved copy is even looked for.
		yield return (testCONNECT);	
		if(File.Exists(Path.Combine(Application.persistentDataPath, "extra_data/reproductive_valbefen.xml"))) {

		
			root.LoadXml(File.ReadAllText(Path.Combine(Application.persistentDataPath, "extra_data/reproductive_valbefen.xml")));
			
		}else{
			// Only the exact reply "YES" starts the download; otherwise the search finds nothing.
			if (testCONNECT.text.ToString() == "YES"){
				WWW getwwwxml = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "extra_data/Reproductive_system/reproductive.xml");		
				yield return (getwwwxml);
			
				if (string.IsNullOrEmpty(getwwwxml.error) && !string.IsNullOrEmpty(getwwwxml.text)){
				root.LoadXml(getwwwxml.text);	
				File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "extra_data/reproductive_valbefen.xml"),getwwwxml.bytes);
				}
			}
		}

		
		if(root != null){

			XmlNodeList LATIN_NODE_LIST = root.GetElementsByTagName("Reproductive_System");

			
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
						// break exits only the inner loop, so a later Reproductive_System element
						// holding the same child would overwrite these results.
						break;
					 }
					 
				
				 }
			
			 }

		}
	}
	
	
	
	
	
	
	
	
}
