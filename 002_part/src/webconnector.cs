/*
 * The connection to the content server, on the NET object: the server's address and the user's
 * name (set in the Inspector), and the news that the news panel shows, loaded from the server the
 * way the public_extra_data_X classes load their data: text.txt must answer "YES", then
 * news/news.xml gives the texts and the url of the news image.
 */
using UnityEngine;
using System.Collections;
using System.Xml;

public class webconnector : MonoBehaviour {

	public string SERVER_ADDRESS = "";
	public string USER_NAME = "User";

	public string LastNews = "";
	public string last_news2 = "";
	public string news2 = "";
	public Texture2D newsTextureHANDLER;

	// The right-hand menu (SkinTest) scrolls its search results back to the top when this is set.
	public int RESET_SCROLL {
		get { return GameObject.Find("menuObject").GetComponent<SkinTest>().RESET_SCROLL; }
		set { GameObject.Find("menuObject").GetComponent<SkinTest>().RESET_SCROLL = value; }
	}

	void Start () {
		StartCoroutine(GET_NEWS());
	}

	public IEnumerator GET_NEWS(){
		WWW testCONNECT = new WWW(SERVER_ADDRESS + "text.txt");
		yield return (testCONNECT);
		if (testCONNECT.text.ToString() != "YES") yield break;

		WWW getwwwxml = new WWW(SERVER_ADDRESS + "news/news.xml");
		yield return (getwwwxml);
		XmlDocument root = new XmlDocument();
		root.XmlResolver = null;
		root.LoadXml(getwwwxml.text);

		foreach (XmlNode NODE_ in root.DocumentElement.ChildNodes){
			if (NODE_.Name == "LastNews") LastNews = NODE_.InnerText;
			else if (NODE_.Name == "last_news2") last_news2 = NODE_.InnerText;
			else if (NODE_.Name == "news2") news2 = NODE_.InnerText;
			else if (NODE_.Name == "image"){
				WWW image = new WWW(SERVER_ADDRESS + NODE_.Attributes.GetNamedItem("url").Value);
				yield return image;
				newsTextureHANDLER = image.texture;
			}
		}
	}
}
