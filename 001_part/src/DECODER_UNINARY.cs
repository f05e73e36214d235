/*
 * Loads the name and description of the selected urinary-system part into the menu, and fetches
 * that part's extra image, caching it on disk. Each frame, Update polls string flags on two other
 * components. A "1" on the menu's SkinTest runs DECODER_LANG. DECODER_LANG maps the main camera's
 * current target name to Lang text and starts the NET component's GET_EXTRA_DATA_uninary
 * coroutine. A "1" or "2" on the NET component's public_extra_data_Uninary then either starts
 * EXTRA_IMAGE with its URL or shows the no-image texture. EXTRA_IMAGE loads from the
 * images_uninary cache folder if a matching file exists; otherwise it downloads and saves the
 * bytes.
 */
using System;
using System.IO;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable()]
public class DECODER_UNINARY : MonoBehaviour
{
	/// <summary>
	/// Name of the main camera's current target, captured by the latest DECODER_LANG call and
	/// compared against the fixed list of part names there.
	/// </summary>
	public string CT;
	public string ELEMENT_SELECTED;
	/// <summary>
	/// COM_, MENU and NET_ are assigned in this class only by DECODER_LANG, via GameObject.Find on
	/// "MultiLang", "menuObject" and "NET"; Update and EXTRA_IMAGE read them afterwards.
	/// </summary>
	public GameObject COM_;
	public GameObject MENU;
	public GameObject NET_;
	/// <summary>
	/// Request that loads the current extra image from the cache file or the network; EXTRA_IMAGE
	/// disposes the previous one before replacing it, so only one is held at a time.
	/// </summary>
	public WWW extra_image;
	/// <summary>
	/// Passed by ref to SkinTest.SET_EXTRA_IMAGE together with each loaded texture, so that method
	/// can read or reassign it.
	/// </summary>
	public Texture2D extra_image_HANDLER;
	public string URL_;

	/// <summary>
	/// Ensures the cache folder exists under Application.persistentDataPath before any image is
	/// read or written there; it logs a message only when the folder is first created.
	/// </summary>
	public virtual void Start()
	{
		if ( ! Directory.Exists(RuntimeServices.op_Addition(Application.persistentDataPath, "/images_uninary")) )
		{
			Directory.CreateDirectory(RuntimeServices.op_Addition(Application.persistentDataPath, "/images_uninary"));
			Debug.Log("USO U DECODER UNINARY");
		}
	}

	/// <summary>
	/// Works as a polling handshake: another component sets a string flag, and this code acts on it
	/// and writes "0" back, so each request is handled once rather than every frame.
	/// </summary>
	public virtual void Update()
	{
		// The menu object is looked up by name here rather than through MENU, because MENU is only
		// filled in by DECODER_LANG, which this branch is what triggers.
		if ( ((SkinTest)GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_UNINARY == "1" )
		{
			// Resetting the flag after the call means a new selection is processed only when the
			// menu raises "1" again.
			DECODER_LANG( );
			((SkinTest)GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_UNINARY = "0";
		}
		// Reads NET_, which DECODER_LANG assigns, so these checks depend on DECODER_LANG having
		// run at least once unless the public field was set otherwise.
		if ( ((public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).REFRESH_CURRENT_DATA == "1" )
		{
			// URL__ is passed as an object and coerced to a string inside EXTRA_IMAGE; the flag is
			// cleared at once while the coroutine keeps running over later frames.
			StartCoroutine(EXTRA_IMAGE(((public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).URL__));
			((public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).REFRESH_CURRENT_DATA = "0";
		}
		// Because the "1" branch has already reset the flag to "0", at most one of these two
		// branches fires per frame. "2" swaps in the no-image texture without starting any load.
		if ( ((public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).REFRESH_CURRENT_DATA == "2" )
		{
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture = ((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture_NO_IMAGE;
			((public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).REFRESH_CURRENT_DATA = "0";
		}
	}

	/// <summary>
	/// Resolves the selected part from the camera target's name. Each matching branch does three
	/// things: it starts GET_EXTRA_DATA_uninary by name on the NET component with a key, and copies
	/// the Lang field of the same name and its _ABOUT twin into SkinTest's CURRENT_SELECTED_ELEMENT
	/// and CURRENT_SELECTED_ELEMENT_ABOUT. For example, "Ureter, L" yields the key
	/// "Uninary_System_Ureter_L". The display name "Urinary System" maps to the key
	/// "Uninary_System". A name that matches no branch changes nothing, so the previous selection
	/// text stays.
	/// </summary>
	public virtual void DECODER_LANG()
	{
		// Objects are looked up by name on every call, so renaming "MultiLang", "menuObject",
		// "NET" or "MainCamera" in the scene breaks this lookup.
		COM_ = GameObject.Find("MultiLang");
		MENU = GameObject.Find("menuObject");
		NET_ = GameObject.Find("NET");
		// Comparisons below are exact and case-sensitive, including spaces, commas and
		// parentheses, so they must match the scene object names character for character.
		CT = ((MainCamera)GameObject.Find("MainCamera").GetComponent(typeof(MainCamera))).currentTarget.name;
		// Keys follow a fixed pattern: "Uninary_System_" plus the name, with spaces, commas and
		// parentheses turned into underscores. For example, "Pelvis Renalis (Renal Pelvis), L"
		// gives "Uninary_System_Pelvis_Renalis__Renal_Pelvis__L". Adding a part means adding a
		// branch and matching Lang fields.
		if ( CT == "Urinary System" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_ABOUT;
		}
		else if ( CT == "Pyramides Renales, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Pyramides_Renales_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pyramides_Renales_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pyramides_Renales_L_ABOUT;
		}
		else if ( CT == "Renal Pyramid 1, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_1_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_1_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_1_L_ABOUT;
		}
		else if ( CT == "Renal Pyramid 2, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_2_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_2_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_2_L_ABOUT;
		}
		else if ( CT == "Renal Pyramid 3, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_3_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_3_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_3_L_ABOUT;
		}
		else if ( CT == "Renal Pyramid 4, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_4_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_4_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_4_L_ABOUT;
		}
		else if ( CT == "Renal Pyramid 5, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_5_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_5_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_5_L_ABOUT;
		}
		else if ( CT == "Renal Pyramid 6, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_6_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_6_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_6_L_ABOUT;
		}
		else if ( CT == "Renal Pyramid 7, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_7_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_7_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_7_L_ABOUT;
		}
		else if ( CT == "Renal Pyramid 8, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_8_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_8_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_8_L_ABOUT;
		}
		else if ( CT == "Pyramides Renales, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Pyramides_Renales_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pyramides_Renales_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pyramides_Renales_R_ABOUT;
		}
		else if ( CT == "Renal Pyramid 1, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_1_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_1_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_1_R_ABOUT;
		}
		else if ( CT == "Renal Pyramid 2, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_2_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_2_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_2_R_ABOUT;
		}
		else if ( CT == "Renal Pyramid 3, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_3_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_3_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_3_R_ABOUT;
		}
		else if ( CT == "Renal Pyramid 4, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_4_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_4_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_4_R_ABOUT;
		}
		else if ( CT == "Renal Pyramid 5, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_5_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_5_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_5_R_ABOUT;
		}
		else if ( CT == "Renal Pyramid 6, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_6_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_6_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_6_R_ABOUT;
		}
		else if ( CT == "Renal Pyramid 7, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_7_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_7_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_7_R_ABOUT;
		}
		else if ( CT == "Renal Pyramid 8, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Pyramid_8_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_8_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_8_R_ABOUT;
		}
		else if ( CT == "Glandula Suprarenalis (Adrenal Gland), L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Glandula_Suprarenalis_Adrenal_Gland__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Glandula_Suprarenalis_Adrenal_Gland__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Glandula_Suprarenalis_Adrenal_Gland__L_ABOUT;
		}
		else if ( CT == "Glandula Suprarenalis (Adrenal Gland), R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Glandula_Suprarenalis_Adrenal_Gland__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Glandula_Suprarenalis_Adrenal_Gland__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Glandula_Suprarenalis_Adrenal_Gland__R_ABOUT;
		}
		else if ( CT == "Renal Capsule Back, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Capsule_Back_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Back_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Back_L_ABOUT;
		}
		else if ( CT == "Renal Capsule Back, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Capsule_Back_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Back_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Back_R_ABOUT;
		}
		else if ( CT == "Renal Capsule Front, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Capsule_Front_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Front_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Front_L_ABOUT;
		}
		else if ( CT == "Renal Capsule Front, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Renal_Capsule_Front_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Front_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Front_R_ABOUT;
		}
		else if ( CT == "Pelvis Renalis (Renal Pelvis), L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Pelvis_Renalis__Renal_Pelvis__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pelvis_Renalis__Renal_Pelvis__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pelvis_Renalis__Renal_Pelvis__L_ABOUT;
		}
		else if ( CT == "Pelvis Renalis (Renal Pelvis), R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Pelvis_Renalis__Renal_Pelvis__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pelvis_Renalis__Renal_Pelvis__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pelvis_Renalis__Renal_Pelvis__R_ABOUT;
		}
		else if ( CT == "Ureter, L" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Ureter_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Ureter_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Ureter_L_ABOUT;
		}
		else if ( CT == "Ureter, R" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Ureter_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Ureter_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Ureter_R_ABOUT;
		}
		else if ( CT == "Urethra" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Urethra");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Urethra;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Urethra_ABOUT;
		}
		else if ( CT == "Vesica Urinaria" )
		{
			((MonoBehaviour)(public_extra_data_Uninary)NET_.GetComponent(typeof(public_extra_data_Uninary))).StartCoroutine("GET_EXTRA_DATA_uninary", (object)"Uninary_System_Vesica_Urinaria");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Vesica_Urinaria;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Vesica_Urinaria_ABOUT;
		}
	}

	/// <summary>
	/// Shows the extra image for whatever CURRENT_SELECTED_ELEMENT holds when the coroutine starts.
	/// The cache key is that element text alone, not the URL, so once a file is saved for an
	/// element, later calls load it from disk and ignore url_extra_img.
	/// </summary>
	public virtual IEnumerator EXTRA_IMAGE( object url_extra_img )
	{
		// The cache file name comes from the localized display text that DECODER_LANG stored, so
		// the same part can get different file names under different Lang texts.
		string parser_local = ((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT;
		string PROTOCOL_FILE = "";
		// Spaces are replaced before "_(UnityEngine.Transform)" is stripped, so a text ending in "
		// (UnityEngine.Transform)" has already become "_(UnityEngine.Transform)" and is removed
		// whole. Reordering these steps would stop that match.
		parser_local = parser_local.Replace(" ", "_");
		parser_local = parser_local.Replace(",", "_");
		parser_local = parser_local.Replace("_(UnityEngine.Transform)", "");
		parser_local = parser_local.Replace("[", "");
		parser_local = parser_local.Replace("]", "");
		// For example, "Renal Pyramid 1, L" becomes "Renal_Pyramid_1,_L" after spaces and
		// "Renal_Pyramid_1__L" after commas. Brackets are dropped, while parentheses and hyphens
		// each become an underscore.
		parser_local = parser_local.Replace("(", "_");
		parser_local = parser_local.Replace(")", "_");
		parser_local = parser_local.Replace("-", "_");
		string fileName = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("file:///", Application.persistentDataPath), "/images_uninary"), "/"), parser_local), ".jpg");
		// The element part has no spaces left, so this only encodes spaces that appear in
		// persistentDataPath itself.
		PROTOCOL_FILE = fileName.Replace(" ", "%20");
		// Plain file-system path to the same file, used for the existence check and for saving
		// downloaded bytes; it must stay in step with fileName or cached files would never be
		// found.
		string fileNameCHECK = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.persistentDataPath, "/images_uninary"), "/"), parser_local), ".jpg");
		// The cache branch is chosen only by whether the file exists, with no check on its age or
		// contents.
		if ( File.Exists(fileNameCHECK) )
		{
			// Any earlier request is disposed before being replaced, including one that may still
			// be loading from a previous selection.
			if ( extra_image != null )
			{
				extra_image.Dispose();
			}
			extra_image = new WWW(PROTOCOL_FILE);
			// Polls once per frame until the local read finishes; the following yield on the
			// finished request then just resumes on a later frame.
			while ( ! extra_image.isDone )
			{
				yield return null;
			}
			yield return extra_image;
			// The cached image is applied only after a further three seconds, whereas the download
			// branch applies its texture as soon as the request completes.
			yield return new WaitForSeconds(3);
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
		}
		else
		{
			// Same disposal rule as the cache branch, so that at most one request is kept in
			// extra_image.
			if ( extra_image != null )
			{
				extra_image.Dispose();
			}
			// url_extra_img is used only here; Boo's RuntimeServices.Coerce converts the object
			// passed from Update into the string WWW requires.
			extra_image = new WWW((System.String)RuntimeServices.Coerce(url_extra_img, typeof(System.String)));
			// Yielding a WWW suspends the coroutine until the request finishes; the isDone loop
			// after it is then normally already satisfied.
			yield return extra_image;
			while ( ! extra_image.isDone )
			{
				yield return null;
			}
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
			// The texture above is handed to SkinTest whether or not the request failed; only the
			// cache write depends on an empty error. Writing the bytes under fileNameCHECK
			// overwrites any file with that name and makes the next call for the same element take
			// the cache branch.
			if ( string.IsNullOrEmpty(extra_image.error) )
			{
				File.WriteAllBytes(fileNameCHECK, extra_image.bytes);
			}
		}
	}

	/// <summary>
	/// Has an empty body; calling it does nothing.
	/// </summary>
	public void Main()
	{
	}
}
