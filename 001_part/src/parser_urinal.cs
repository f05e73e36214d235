/*
 * Generates text for the urinary system. GIVEMEALL walks every Transform under "Urinary System",
 * the root included, and builds an identifier for each one. It reads Uninary_System_ plus that
 * identifier from Lang through ReadLangEntry. Each non-empty value adds a text branch to
 * UrinarySystem_HELPER.txt. Null or empty values are skipped, and exceptions write an errorEXTRA
 * line.
 */
using System.IO;
using System;
using System.Reflection;
using UnityEngine;

[System.Serializable]
public class parser_urinal : MonoBehaviour {

	public GameObject COM_;

	private UnityScript.Lang.Array children = new UnityScript.Lang.Array();

	public string code;

	public void Start (){
	}

	public void GIVEMEALL (){
		COM_ = GameObject.Find("MultiLang") as GameObject;

		Component[] allChildren;
		allChildren = GameObject.Find ("Urinary System").GetComponentsInChildren (typeof(Transform));

		var sw = new StreamWriter("UrinarySystem_HELPER.txt");
		foreach (var member in allChildren) {
                    string just_local = null;

                    var NameObject = member.ToString();
                    var NameObject_PRINT = member.ToString();
                    // The display name keeps its original spacing and becomes the CT string in the
                    // emitted branch.
                    NameObject_PRINT = NameObject_PRINT.Replace(" (UnityEngine.Transform)","");
                    NameObject = NameObject.Replace(" ","_");
                    NameObject = NameObject.Replace(",","_");
                    NameObject = NameObject.Replace("_(UnityEngine.Transform)","");
                    NameObject = NameObject.Replace("[","");
                    NameObject = NameObject.Replace("]","");
                    NameObject = NameObject.Replace("(","_");
                    NameObject = NameObject.Replace(")","_");
                    // A single pass that does not overlap: "a b (L)" becomes "a_b__L_" and then
                    // "a_b_L_", while a run of four underscores becomes two.
                    NameObject = NameObject.Replace("__","_");
					// Runs after the collapse and rewrites only this exact sequence, doubling the
					// underscore after Renalis. Every other name keeps the collapsed form.
					NameObject = NameObject.Replace("Pelvis_Renalis_Renal_Pelvis__","Pelvis_Renalis__Renal_Pelvis__");

                    code = " just_local = COM_.GetComponent(typeof(Lang)).Uninary_System_"+NameObject+";";
                    try
                    {
                        just_local = ReadLangEntry("Uninary_System_"+NameObject);
                    // A null or empty entry produces no output.
                    if (just_local != null)
					if (just_local !=string.Empty) {

						// Emits a branch keyed on the display name that assigns the Lang member
						// and its _ABOUT member, followed by two extra-data lines that are already
						// commented out.
						sw.Write("else if (CT == \"" + NameObject_PRINT + "\")\n");
						sw.Write("{");
						sw.Write("MENU.GetComponent(typeof(SkinTest)).CURRENT_SELECTED_ELEMENT = COM_.GetComponent(typeof(Lang)).Uninary_System_"+NameObject+";\n");
						sw.Write("MENU.GetComponent(typeof(SkinTest)).CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent(typeof(Lang)).Uninary_System_"+NameObject+"_ABOUT;\n");
						sw.Write("//URL_ = NET_.GetComponent(typeof(public_extra_data_Uninary)).EXTRA_DATA_URL_Uninary_System_"+NameObject+".ToString();\n");
						sw.Write("//MENU.GetComponent(typeof(SkinTest)).CURRENT_SELECTED_ELEMENT_EXTRA_ABOUT = NET_.GetComponent(typeof(public_extra_data_Uninary)).EXTRA_DATA_Uninary_System_"+NameObject+".ToString();\n");
						sw.Write("if (URL_ !== \"\" && URL_ ) {EXTRA_IMAGE(URL_);}else {Debug.Log(\"No url data \");}\n");
						sw.Write("}\n");

					}
                    }
                        catch (Exception EXTRA) {
						sw.Write("errorEXTRA in >>>>>>"+NameObject + "\n");
                    }
		}
		sw.Close();
	}

	/// <summary>
	/// Checks for a public field first and then a public property on Lang, and reads the value from
	/// COM_'s component. If neither is found, it throws MissingMemberException for the caller to
	/// log.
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
