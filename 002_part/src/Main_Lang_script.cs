/*
 * Reads a language list from an XML text asset at startup and hands the selected language name to
 * the Lang component on MAIN. Start triggers LoadFromXml, which fills one string field per
 * recognised language element and records which one is flagged. It then calls GET_LANG once with
 * that result.
 */
using System.IO;
using UnityEngine;
using System.Xml;

public class Main_Lang_script : MonoBehaviour
{
    public Transform MAIN;

    public TextAsset multiLangMAIN;

    public string english = "", spanish = "", italian = "", chinese = "", latin = "", german = "", french = "", russian = "";
    /// <summary>
    /// Name of the language whose element text is exactly "current". It stays empty when no element
    /// carries that flag, and that empty value is still passed to GET_LANG.
    /// </summary>
    public string currentLANG = "";

    void Update() { }

    void Start() { LoadFromXml(); }

    #region LoadoutXML
    public void LoadFromXml()
    {
        if (!Directory.Exists(Path.Combine(Application.persistentDataPath, "extra_data")))
        {
            Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, "extra_data"));
        }

        XmlDocument xmlMulti = new XmlDocument();
        xmlMulti.LoadXml(multiLangMAIN.text);

        if (multiLangMAIN.text != null)
        {
            // Only direct children of each AllLanguage element are read, and child names outside
            // the eight checked below are ignored.
            XmlNodeList xmlNodeListMulti = xmlMulti.GetElementsByTagName("AllLanguage");

            foreach (XmlNode node in xmlNodeListMulti)
            {
                XmlNodeList nodesMulti = node.ChildNodes;
                foreach (XmlNode item in nodesMulti)
                {
                    // Each language field receives its element text whatever it is. The flag check
                    // is an exact, case-sensitive match, so if two elements say "current" the
                    // later one in document order wins: english=current followed by german=current
                    // gives "german".
                    if (item.Name == "english")
                    {
                        english = item.InnerText; if (english == "current") { currentLANG = "english"; }
                    }
                    if (item.Name == "spanish")
                    {
                        spanish = item.InnerText; if (spanish == "current") { currentLANG = "spanish"; }
                    }
                    if (item.Name == "italian")
                    {
                        italian = item.InnerText; if (italian == "current") { currentLANG = "italian"; }
                    }
                    if (item.Name == "chinese")
                    {
                        chinese = item.InnerText; if (chinese == "current") { currentLANG = "chinese"; }
                    }
                    if (item.Name == "latin")
                    {
                        latin = item.InnerText; if (latin == "current") { currentLANG = "latin"; }
                    }
                    if (item.Name == "german")
                    {
                        german = item.InnerText; if (german == "current") { currentLANG = "german"; }
                    }
                    if (item.Name == "french")
                    {
                        french = item.InnerText; if (french == "current") { currentLANG = "french"; }
                    }
                    if (item.Name == "russian")
                    {
                        russian = item.InnerText; if (russian == "current") { currentLANG = "russian"; }
                    }
                }
            }
        }
        else
        {
            Debug.Log("This is multiLangMAIN :" + multiLangMAIN.text);
        }

        // MAIN must carry a Lang component. This call comes after parsing so that GET_LANG sees
        // the final currentLANG.
        MAIN.GetComponent<Lang>().GET_LANG(currentLANG);

    }
    #endregion

}
