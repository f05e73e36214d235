/*
 * Generates text for the reproductive system from the scene. GIVEMEALL walks every Transform under
 * "Reproductive System", the root included, and builds an identifier for each one. It reads the
 * Lang member Reproductive_System_ plus that identifier through ReadLangEntry and writes output to
 * Reproductive_System_HELPER.txt. A non-empty value produces a text branch keyed on the object's
 * name. A null or empty value, or an exception, produces one diagnostic line instead.
 */
using System.IO;
using System;
using System.Reflection;
using UnityEngine;

[System.Serializable]
public class parser_reproductive : MonoBehaviour {

	public GameObject COM_;

	private UnityScript.Lang.Array children = new UnityScript.Lang.Array();

	public string code;

	public void Start (){
	}

	public void GIVEMEALL (){
		COM_ = GameObject.Find("MultiLang") as GameObject;

		Component[] allChildren;
		allChildren = GameObject.Find ("Reproductive System").GetComponentsInChildren (typeof(Transform));

		var sw = new StreamWriter("Reproductive_System_HELPER.txt");
		foreach (var member in allChildren) {
                    string just_local = null;

                    var NameObject = member.ToString();
                    var NameObject_PRINT = member.ToString();
                    // The display name keeps its spaces and parentheses and only loses the
                    // Transform suffix, so the emitted branch compares against the object's own
                    // name.
                    NameObject_PRINT = NameObject_PRINT.Replace(" (UnityEngine.Transform)","");
                    NameObject = NameObject.Replace(" ","_");
                    NameObject = NameObject.Replace(",","_");
                    // Spaces are replaced first, so the suffix here appears as
                    // "_(UnityEngine.Transform)".
                    NameObject = NameObject.Replace("_(UnityEngine.Transform)","");
                    NameObject = NameObject.Replace("[","");
                    NameObject = NameObject.Replace("]","");
                    NameObject = NameObject.Replace("(","_");
                    NameObject = NameObject.Replace(")","_");
                    // This is a single pass that does not overlap, so "___" becomes "__". Example:
                    // "Ovary (L)" becomes "Ovary__L_" after the parenthesis steps, then "Ovary_L_"
                    // here.
                    NameObject = NameObject.Replace("__","_");

                    code = " just_local = COM_.GetComponent(typeof(Lang)).Reproductive_System_"+NameObject+";";
                    try
                    {
                        just_local = ReadLangEntry("Reproductive_System_"+NameObject);
                        // Null and empty are reported separately, so a missing translation can be
                        // told apart from a blank one.
                        if (just_local == null)
							sw.Write("error in >>>>>>"+NameObject + "\n");
						else if (just_local == string.Empty)
							sw.Write("is it empty ? "+ "::::::::::parser_local: + "+NameObject+ " \n");
						else {
						// Writes a block of source text. It tests CT against the display name and
						// assigns the Lang member and its _ABOUT counterpart, both built from the
						// same identifier. The extra-data lines are emitted already commented out.
						// The text is only written, never compiled here.
						sw.Write("else if (CT == \""+NameObject_PRINT+"\")\n");
						sw.Write("{");
						sw.Write("MENU.GetComponent(typeof(SkinTest)).CURRENT_SELECTED_ELEMENT = COM_.GetComponent(typeof(Lang)).Reproductive_System_"+NameObject+";\n");
						sw.Write("MENU.GetComponent(typeof(SkinTest)).CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent(typeof(Lang)).Reproductive_System_"+NameObject+"_ABOUT;\n");
						sw.Write("//URL_ = NET_.GetComponent(typeof(public_extra_data_Reproductive)).EXTRA_DATA_URL_Reproductive_System_"+NameObject+".ToString();\n");
						sw.Write("//MENU.GetComponent(typeof(SkinTest)).CURRENT_SELECTED_ELEMENT_EXTRA_ABOUT = NET_.GetComponent(typeof(public_extra_data_Reproductive)).EXTRA_DATA_Reproductive_System_"+NameObject+".ToString();\n");
						sw.Write("if (URL_ !== \"\" && URL_ ) {EXTRA_IMAGE(URL_);}else {Debug.Log(\"No url data \");}\n");
						sw.Write("}\n");
						}
                    }
                        catch (Exception EXTRA) {
						sw.Write("errorEXTRA in >>>>>>"+NameObject + "\n");
                    }
		}
		// Closing flushes the buffered writes. An exception that escapes the loop would skip this
		// step.
		sw.Close();
	}

	/// <summary>
	/// Checks for a public field first and then a public property on Lang. A missing member throws
	/// MissingMemberException, which GIVEMEALL catches and logs.
	/// </summary>
	private string ReadLangEntry (string memberName){
		object lang = COM_.GetComponent(typeof(Lang));
		Type langType = typeof(Lang);
		FieldInfo field = langType.GetField(memberName);
		if (field != null)
			return (string)field.GetValue(lang);
		PropertyInfo property = langType.GetProperty(memberName);
		if (property != null)
			return (string)property.GetValue(lang, null);
		throw new MissingMemberException(langType.Name, memberName);
	}

	public void Main (){

	}



}
