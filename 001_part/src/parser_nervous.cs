/*
 * Checks the Lang component against the scene for the peripheral nervous system. GIVEMEALL walks
 * every Transform under "Peripheral Nervous System", the root included, and turns each one's text
 * into an identifier. It then reads the Lang member named Peripheral_nervous_system_ plus that
 * identifier through ReadLangEntry. Only problems reach NervousSystem_HELPER.txt: a null value, an
 * empty value, or an exception from the lookup.
 */
using System.IO;
using System;
using System.Reflection;
using UnityEngine;

[System.Serializable]
public class parser_nervous : MonoBehaviour {

	/// <summary>
	/// GIVEMEALL reassigns this with the scene object "MultiLang", so a value set in the inspector
	/// does not survive the call.
	/// </summary>
	public GameObject COM_;

	private UnityScript.Lang.Array children = new UnityScript.Lang.Array();

	public string code;

	public void Start (){
	}

	public void GIVEMEALL (){
		COM_ = GameObject.Find("MultiLang") as GameObject;

		Component[] allChildren;
		// If the root is missing, Find returns null and this line throws before the output file is
		// opened.
		allChildren = GameObject.Find ("Peripheral Nervous System").GetComponentsInChildren (typeof(Transform));

		var sw = new StreamWriter("NervousSystem_HELPER.txt");
		foreach (var member in allChildren) {
                    string just_local = null;

                    var NameObject = member.ToString();
                    var NameObject_PRINT = member.ToString();
                    NameObject = NameObject.Replace(" (UnityEngine.Transform)","");
                    NameObject = NameObject.Replace(" ","_");
                    NameObject = NameObject.Replace(",","_");
                    NameObject = NameObject.Replace("_(UnityEngine.Transform)","");
                    NameObject = NameObject.Replace("[","");
                    NameObject = NameObject.Replace("]","");
                    NameObject = NameObject.Replace("(","_");
                    NameObject = NameObject.Replace(")","_");
                    NameObject = NameObject.Replace("-","_");
                    NameObject = NameObject.Replace(".","_");
                    // Example: "Nerve (R) (UnityEngine.Transform)" loses its suffix, becomes
                    // "Nerve__R_" after the space and parenthesis steps, and then becomes
                    // "Nerve1_" here.
                    NameObject = NameObject.Replace("__R","1");
                    NameObject = NameObject.Replace("__L","1");
                    NameObject = NameObject.Replace(" (UnityEngine.Transform)","");
                    // This is overwritten on each pass, so after the loop it holds the statement
                    // for the last Transform.
                    code = " just_local = COM_.GetComponent(typeof(Lang)).Peripheral_nervous_system_"+NameObject+";";
                    try
                    {
                        // A missing member or a non-string member throws inside the try and is
                        // logged as an errorEXTRA line, and the loop goes on.
                        just_local = ReadLangEntry("Peripheral_nervous_system_"+NameObject);
                        if (just_local == null)
							sw.Write("error in >>>>>>"+NameObject + "\n");
						else if (just_local == string.Empty)
							sw.Write("is it empty ? "+ "::::::::::parser_local: + "+NameObject+ " \n");
                    }
                        catch (Exception EXTRA) {
						sw.Write("errorEXTRA in >>>>>>"+NameObject + "\n");
                    }
		}
		sw.Close();
	}

	/// <summary>
	/// Checks for a public field first and then a public property with the exact name, and reads
	/// the value from COM_'s Lang component. If neither exists, it throws MissingMemberException.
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
