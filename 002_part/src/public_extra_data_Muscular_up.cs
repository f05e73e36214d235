/*
 * Gives the description and url of an upper-body muscle from XML data that is fetched from the
 * server once and then read from persistentDataPath. GET_EXTRA_DATA_muscular is a coroutine that
 * writes the match into ABOUT_IMG, URL__ and the menu's SkinTest text. REFRESH_CURRENT_DATA
 * becomes "1" for a non-empty url and "2" for an empty one.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.IO;


public class public_extra_data_Muscular_up : MonoBehaviour {


	public GameObject CAM;
	public GameObject MENU;
	public string URL__;
	public string ABOUT_IMG;
	public webconnector WEB_CONNECTOR;
	public string REFRESH_CURRENT_DATA = "0";

	public IEnumerator GET_EXTRA_DATA_muscular(string ID_FOR_ELEMENT){
		
		XmlDocument root = new XmlDocument();
		root.XmlResolver = null;

		if(File.Exists(Path.Combine(Application.persistentDataPath, "extra_data/muscular_up_valbefen.xml"))) {
			root.LoadXml(File.ReadAllText(Path.Combine(Application.persistentDataPath, "extra_data/muscular_up_valbefen.xml")));
			// With a saved copy no request is sent; yielding the document just delays the search
			// by one frame.
			yield return (root);
		}else{
			WWW testCONNECT = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "text.txt");
			 yield return (testCONNECT);	
			// A reply other than exactly "YES" leaves root empty, so no field changes.
			if (testCONNECT.text.ToString() == "YES"){
				WWW getwwwxml = new WWW(WEB_CONNECTOR.SERVER_ADDRESS + "extra_data/Muscular_system/muscular_up.xml");		
				yield return (getwwwxml);
			
				if (string.IsNullOrEmpty(getwwwxml.error) && !string.IsNullOrEmpty(getwwwxml.text)){
				root.LoadXml(getwwwxml.text);	
				File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "extra_data/muscular_up_valbefen.xml"),getwwwxml.bytes);
				}
			}
		}

		
		if(root != null){

			XmlNodeList LATIN_NODE_LIST = root.GetElementsByTagName("muscular_up_system_uper");

			
			 foreach (XmlNode LATIN_NODE_Info in LATIN_NODE_LIST){
				 XmlNodeList LATIN_CONTENT = LATIN_NODE_Info.ChildNodes;


				 foreach (XmlNode NODE_ in LATIN_CONTENT){
 
					 // The comparison is exact and case-sensitive, and each match must carry a url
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
