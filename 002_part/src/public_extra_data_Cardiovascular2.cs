/*
 * Resolves one body part's description and url from the second cardiovascular XML file, which is
 * fetched from the server on first use and kept under persistentDataPath afterwards.
 * GET_EXTRA_DATA_cardiovascular2 runs as a coroutine. Its result lands in ABOUT_IMG, URL__ and the
 * menu's SkinTest text, and REFRESH_CURRENT_DATA is set to "1" when the url is non-empty and to
 * "2" when it is empty.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.IO;


public class public_extra_data_Cardiovascular2 : MonoBehaviour {


	public GameObject CAM;
	public  GameObject MENU;
	public string URL__;
	public string ABOUT_IMG;
	public webconnector WEB_CONNECTOR;
	public string REFRESH_CURRENT_DATA = "0";

	public IEnumerator GET_EXTRA_DATA_cardiovascular2(string ID_FOR_ELEMENT){
		
		WWW testCONNECT = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "text.txt");
		XmlDocument root = new XmlDocument();
		root.XmlResolver = null;

		// The server check is awaited first, whether or not a saved copy exists.
		yield return (testCONNECT);	
		if(File.Exists(Path.Combine(Application.persistentDataPath, "extra_data/cardiovascular_valbefen2.xml"))) {
			root.LoadXml(File.ReadAllText(Path.Combine(Application.persistentDataPath, "extra_data/cardiovascular_valbefen2.xml")));
			
		}else{
			// Any reply other than "YES" leaves root empty, so the search below matches nothing.
			if (testCONNECT.text.ToString() == "YES"){
				WWW getwwwxml = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "extra_data/Cardiovascular_system/cardiovascular2.xml");		
				yield return (getwwwxml);
			
				if (string.IsNullOrEmpty(getwwwxml.error) && !string.IsNullOrEmpty(getwwwxml.text)){
				root.LoadXml(getwwwxml.text);	
				File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "extra_data/cardiovascular_valbefen2.xml"),getwwwxml.bytes);
				}
			}
		}

		
		
		
		
		if(root != null){

			XmlNodeList LATIN_NODE_LIST = root.GetElementsByTagName("Cardiovascular_system2");

			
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
						// break leaves only the inner loop, so a match under a later
						// Cardiovascular_system2 element would overwrite these values.
						break;
					 }
					 
				
				 }
			
			 }

		}
	}
	
	
	
	
	
	
	
	
}
