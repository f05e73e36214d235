using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Runs per frame. When the menu asks for a refresh, it turns the camera's current target name into
/// a database row key and localized menu text. It then loads that element's picture, either from a
/// local cache or from the network. The menu, the network object and this component coordinate only
/// through string flags that Update polls.
/// </summary>
[Serializable]
public class DECODER_ENDOCRINE : MonoBehaviour
{
/// <summary>
/// Holds the camera's current target name from the last DECODER_LANG call. Each branch there
/// compares it by exact, case-sensitive string equality.
/// </summary>
public string CT;
public string ELEMENT_SELECTED;

/// <summary>
/// DECODER_LANG reassigns this and the next two fields with GameObject.Find each time it runs, so
/// inspector values only matter until the first refresh.
/// </summary>
public GameObject COM_; //MULTI LANG COMPONENT
public GameObject MENU; //EXTERNAL MENU COMPONENT
/// <summary>
/// Must already point at an object with public_extra_data_Endocrine before the first Update,
/// because Update reads that component's flag every frame, before DECODER_LANG has assigned
/// anything.
/// </summary>
public GameObject NET_; //extra_data_endocrine

//TEXTURE CONTROL SECTION
public WWW extra_image;
/// <summary>
/// Passed by ref to SkinTest.SET_EXTRA_IMAGE, so the menu code can replace what this field refers
/// to.
/// </summary>
public Texture2D extra_image_HANDLER;
public string URL_;

public void Start () {
// Creates the cache folder at startup, and only when it is missing. EXTRA_IMAGE saves downloads
// into it with File.WriteAllBytes, which fails if the directory does not exist.
if(!System.IO.Directory.Exists(Application.persistentDataPath + "/images_endocrine")) System.IO.Directory.CreateDirectory(Application.persistentDataPath + "/images_endocrine");
}

/// <summary>
/// Checks three string flags each frame. Each handled flag is set back to "0" in the same frame, so
/// its action runs once per request. Values other than "1" and "2" on the network flag are left
/// untouched.
/// </summary>
public void Update () {
	// The menu sets this to "1" to request a refresh of the selected element. The reset follows
	// the DECODER_LANG call, so the request is cleared even when no branch matches the target
	// name.
	if(GameObject.Find("menuObject").GetComponent<SkinTest>().REFRESH_CURRENT_DATA_ENDOCRINE == "1")
	{
	DECODER_LANG();
	GameObject.Find("menuObject").GetComponent<SkinTest>().REFRESH_CURRENT_DATA_ENDOCRINE = "0";
	}
	
	// URL__ is read at this moment and handed to the coroutine as its argument, so a later change
	// to it does not affect the load already started.
	if(NET_.GetComponent<public_extra_data_Endocrine>().REFRESH_CURRENT_DATA == "1") //COMMAND QUERY = 1 JUST ALLOW SERVER RESPONSE
	{
	StartCoroutine (EXTRA_IMAGE(NET_.GetComponent<public_extra_data_Endocrine>().URL__));
	// Without this reset, Update would launch a new EXTRA_IMAGE coroutine on every following frame
	// while the flag stays "1".
	NET_.GetComponent<public_extra_data_Endocrine>().REFRESH_CURRENT_DATA = "0";
	}
	
	if(NET_.GetComponent<public_extra_data_Endocrine>().REFRESH_CURRENT_DATA == "2") //KEY NOT MATCH IN DATABASE , NO IMAGE
	{
	// Shows the menu's placeholder picture directly; no load is started for this case.
	MENU.GetComponent<SkinTest>().GUI_extra_image_Texture = MENU.GetComponent<SkinTest>().GUI_extra_image_Texture_NO_IMAGE;
	NET_.GetComponent<public_extra_data_Endocrine>().REFRESH_CURRENT_DATA = "0";
	}
}


/// <summary>
/// Maps the target name to one fixed pair of outputs: a row key for the network query, and the Lang
/// fields for the menu's title and about text. The first exact match wins. If nothing matches, no
/// query starts and the menu keeps its previous text. Both menu fields are assigned before control
/// returns to Update's flag checks, so a later flag "1" finds CURRENT_SELECTED_ELEMENT already set
/// for EXTRA_IMAGE.
/// </summary>
public void DECODER_LANG(){
COM_ = GameObject.Find("MultiLang");
MENU = GameObject.Find("menuObject");
NET_ = GameObject.Find("NET"); //NET ASSIGN
// currentTarget must be non-null here. Its name is the only input the branch chain below looks at.
CT = GameObject.Find("MainCamera").GetComponent<MainCamera>().currentTarget.name;
if(CT == "Endocrine System"){ //1
// Starts the coroutine by name on NET_'s component, so it runs on that object and
// GET_EXTRA_DATA_endocrine receives the key string as its single argument. For example, the target
// "pars distalis, L" further down is sent as "Endocrine_System_pars_distalis_L".
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_Endocrine_System"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_Endocrine_System;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_Endocrine_System_ABOUT;

}else if(CT == "Glandula Pinealis"){ //2
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_Glandula_Pinealis"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_Glandula_Pinealis;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_Glandula_Pinealis_ABOUT;

}else if(CT == "glandula pinealis (Pineal Gland), L"){ //#3
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_glandula_pinealis_Pineal_Gland__L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_glandula_pinealis_Pineal_Gland__L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_glandula_pinealis_Pineal_Gland__L_ABOUT;

}else if(CT == "glandula pinealis (Pineal Gland), R"){ //#4
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_glandula_pinealis_Pineal_Gland__R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_glandula_pinealis_Pineal_Gland__R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_glandula_pinealis_Pineal_Gland__R_ABOUT;

}else if(CT == "Glandula Suprarenalis"){ //#5
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_Glandula_Suprarenalis"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_Glandula_Suprarenalis;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_Glandula_Suprarenalis_ABOUT;

}else if(CT == "glandula suprarenalis (Adrenal Gland), L"){ //#6
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_glandula_suprarenalis_Adrenal_Gland__L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_glandula_suprarenalis_Adrenal_Gland__L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_glandula_suprarenalis_Adrenal_Gland__L_ABOUT;

}else if(CT == "glandula suprarenalis (Adrenal Gland), R"){ //#7
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_glandula_suprarenalis_Adrenal_Gland__R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_glandula_suprarenalis_Adrenal_Gland__R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_glandula_suprarenalis_Adrenal_Gland__R_ABOUT;

}else if(CT == "Glandula Pituitaria"){ //#8
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_Glandula_Pituitaria"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_Glandula_Pituitaria;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_Glandula_Pituitaria_ABOUT;

}else if(CT == "hypophysis glandula pituitaria (Pituitary Gland), L"){ //#9
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_hypophysis_glandula_pituitaria_Pituitary_Gland__L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_hypophysis_glandula_pituitaria_Pituitary_Gland__L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_hypophysis_glandula_pituitaria_Pituitary_Gland__L_ABOUT;

}else if(CT == "infundibulun, L"){ //#10
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_infundibulun_L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_infundibulun_L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_infundibulun_L_ABOUT;

}else if(CT == "neurohypophysis, L"){ //#11
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_neurohypophysis_L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_neurohypophysis_L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_neurohypophysis_L_ABOUT;

}else if(CT == "pars distalis, L"){ //#12
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_pars_distalis_L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_pars_distalis_L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_pars_distalis_L_ABOUT;

}else if(CT == "pars intermedialis, L"){ //#13
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_pars_intermedialis_L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_pars_intermedialis_L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_pars_intermedialis_L_ABOUT;

}else if(CT == "pars tubelaris, L"){ //#14
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_pars_tubelaris_L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_pars_tubelaris_L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_pars_tubelaris_L_ABOUT;

}else if(CT == "hypophysis glandula pituitaria (Pituitary Gland), R"){ //#15
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_hypophysis_glandula_pituitaria_Pituitary_Gland__R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_hypophysis_glandula_pituitaria_Pituitary_Gland__R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_hypophysis_glandula_pituitaria_Pituitary_Gland__R_ABOUT;

}else if(CT == "infundibulun, R"){ //#16
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_infundibulun_R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_infundibulun_R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_infundibulun_R_ABOUT;

}else if(CT == "neurohypophysis, R"){ //#17
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_neurohypophysis_R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_neurohypophysis_R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_neurohypophysis_R_ABOUT;

}else if(CT == "pars distalis, R"){ //#18
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_pars_distalis_R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_pars_distalis_R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_pars_distalis_R_ABOUT;

}else if(CT == "pars intermedialis, R"){ //#19
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_pars_intermedialis_R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_pars_intermedialis_R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_pars_intermedialis_R_ABOUT;

}else if(CT == "pars tubelaris, R"){ //#20
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_pars_tubelaris_R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_pars_tubelaris_R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_pars_tubelaris_R_ABOUT;

}else if(CT == "Testis"){ //#21
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_Testis"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_Testis;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_Testis_ABOUT;

}else if(CT == "testis, L"){ //#22
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_testis_L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_testis_L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_testis_L_ABOUT;

}else if(CT == "testis, R"){ //#23
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_testis_R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_testis_R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_testis_R_ABOUT;

}else if(CT == "Glandula Thyroidea"){ //#24
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_Glandula_Thyroidea"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_Glandula_Thyroidea;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_Glandula_Thyroidea_ABOUT;

}else if(CT == "glandua parathyroidea inferior, R"){ //#25
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_glandua_parathyroidea_inferior_R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_glandua_parathyroidea_inferior_R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_glandua_parathyroidea_inferior_R_ABOUT;

}else if(CT == "glandula parathyroidea inferior, L"){ //#26
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_glandula_parathyroidea_inferior_L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_glandula_parathyroidea_inferior_L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_glandula_parathyroidea_inferior_L_ABOUT;

}else if(CT == "glandula parathyroidea superior, L"){ //#27
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_glandula_parathyroidea_superior_L"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_glandula_parathyroidea_superior_L;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_glandula_parathyroidea_superior_L_ABOUT;

}else if(CT == "glandula parathyroidea superior R"){ //#28
// This branch matches only the name written with no comma before R, so the scene object must carry
// exactly that spelling.
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_glandula_parathyroidea_superior_R"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_glandula_parathyroidea_superior_R;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_glandula_parathyroidea_superior_R_ABOUT;

}else if(CT == "glandula thyroidea"){ //#29
// Because == is an ordinal, case-sensitive comparison, "glandula thyroidea" and the earlier
// "Glandula Thyroidea" are separate branches, each with its own key and text.
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_glandula_thyroidea"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_glandula_thyroidea;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_glandula_thyroidea_ABOUT;

}else if(CT == "Pancreas"){ //#30
NET_.GetComponent<public_extra_data_Endocrine>().StartCoroutine("GET_EXTRA_DATA_endocrine" , "Endocrine_System_Pancreas"); //SELECT TABLE ROW QUERY

MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = COM_.GetComponent<Lang>().Endocrine_System_Pancreas;
MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = COM_.GetComponent<Lang>().Endocrine_System_Pancreas_ABOUT;

}}





/// <summary>
/// Loads the picture for the element currently shown in the menu. The cache file name comes from
/// CURRENT_SELECTED_ELEMENT, not from the row key or the URL. If that file exists it is read from
/// disk; otherwise the URL is downloaded, displayed and saved under that name. The argument must be
/// a string, because the download branch casts it and throws if it is not.
/// </summary>
public IEnumerator EXTRA_IMAGE (System.Object url_extra_img)
{
// The title text set by DECODER_LANG drives the file name, so two elements with the same localized
// title share one cached picture.
string parser_local = MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT; //BUILD PATH
string PROTOCOL_FILE = string.Empty;

// The order of these replacements matters. Spaces become underscores first, which turns "
// (UnityEngine.Transform)" into "_(UnityEngine.Transform)" so the removal two lines down can match
// it. Parentheses are replaced only afterwards, since replacing them earlier would destroy that
// suffix. For example, "pars distalis, L" becomes "pars_distalis,_L" and then "pars_distalis__L".
parser_local = parser_local.Replace(" ","_");
parser_local = parser_local.Replace(",","_");
parser_local = parser_local.Replace("_(UnityEngine.Transform)",string.Empty);
parser_local = parser_local.Replace("[",string.Empty);
parser_local = parser_local.Replace("]",string.Empty);
parser_local = parser_local.Replace("(","_");
parser_local = parser_local.Replace(")","_");
parser_local = parser_local.Replace("-","_");

// Builds the file URL used when reading the cached image.
string fileName = "file:///" + Application.persistentDataPath + "/images_endocrine" + "/" + parser_local + ".jpg"; //PROTOCOL FILE
// Only spaces inside persistentDataPath can remain at this point, because the element part lost
// its spaces earlier.
PROTOCOL_FILE = fileName.Replace(" ","%20"); //TRANSLATE %20 SPACE IN FIRST SOLICITATION REQUEST

// File.Exists and File.WriteAllBytes take a plain operating-system path, not a file URL, so this
// copy keeps the path unescaped.
string fileNameCHECK = Application.persistentDataPath + "/images_endocrine" + "/" + parser_local + ".jpg"; //NO REPLACE REAL PATH

// A file saved by an earlier successful download sends every later request for the same element
// down this branch, skipping the network.
if(System.IO.File.Exists(fileNameCHECK))
{ //LOCAL REQUEST.
extra_image = new WWW(PROTOCOL_FILE);
while(!extra_image.isDone)yield return null;
yield return extra_image;
// Delays showing the cached picture by three seconds of scaled game time.
yield return new WaitForSeconds(3);
// The texture is taken before Dispose on the next line, because disposing releases the request's
// data.
MENU.GetComponent<SkinTest>().SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
extra_image.Dispose();
}else{ //OUTSOURCING REQUEST 
// Casting here throws InvalidCastException if the coroutine was started with a non-string
// argument.
extra_image = new WWW((string)url_extra_img);
// yielding a WWW resumes once it has finished, so the isDone loop below normally exits on its
// first check.
yield return extra_image; //WAIT FOR DOWNLOAD
while(!extra_image.isDone)yield return null;
// On error the placeholder picture is shown and nothing is written. A failed download is therefore
// never cached, and the next request for this element tries the network again.
if(!string.IsNullOrEmpty(extra_image.error))
{
MENU.GetComponent<SkinTest>().GUI_extra_image_Texture = MENU.GetComponent<SkinTest>().GUI_extra_image_Texture_NO_IMAGE;
extra_image.Dispose();
yield break;
}
MENU.GetComponent<SkinTest>().SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
// Stores the downloaded bytes under the element-based name. This branch only runs when that file
// was absent, so the write creates the cache entry that the local branch reads next time.
System.IO.File.WriteAllBytes (fileNameCHECK , extra_image.bytes); //SAVE ON PERSISTENT DATA PATH
extra_image.Dispose();
} //END LOCAL/OUTSOURCING <TEXTURE REQUEST&SAVE>
} //END EXTRA_IMAGE < CO_START ROUTINE >

}
//END SCRIPT
