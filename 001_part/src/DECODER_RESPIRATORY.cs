/*
 * Shows the name and description of the respiratory-system part the main camera is focused on, and
 * loads an extra image for it. Each frame, Update checks string flags on the SkinTest component of
 * "menuObject" and on the public_extra_data_Respiratory component of NET_. A "1" on the menu flag
 * runs DECODER_LANG, which matches the camera target's name, writes a Lang text pair into SkinTest
 * and starts GET_EXTRA_DATA_respiratory with a fixed key. A "1" on the NET_ flag starts
 * EXTRA_IMAGE with that component's URL, which reads the image from the cache folder Start creates
 * or downloads and stores it. A "2" puts SkinTest's no-image texture in place, and every handled
 * flag is reset to "0" so a request is served once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

/// <summary>
/// Holds the scene references and the texture slot shared by Update, DECODER_LANG and EXTRA_IMAGE.
/// NET_ and MENU have to point at live objects before Update reads them, either through the
/// serialized fields or through the first DECODER_LANG call, which runs inside Update before NET_
/// is read.
/// </summary>
[Serializable]
public class DECODER_RESPIRATORY : MonoBehaviour
{
	/// <summary>
	/// Name of the main camera's current target, stored by DECODER_LANG; every branch there
	/// compares against this exact string.
	/// </summary>
	public string CT;

	public string ELEMENT_SELECTED;

	/// <summary>
	/// Object named "MultiLang" whose Lang component supplies the display name and ABOUT text for
	/// each part; DECODER_LANG looks it up again on every call.
	/// </summary>
	public GameObject COM_;

	/// <summary>
	/// Object named "menuObject"; its SkinTest receives the selected element texts and, through
	/// SET_EXTRA_IMAGE, the loaded image texture.
	/// </summary>
	public GameObject MENU;

	/// <summary>
	/// Object named "NET" carrying public_extra_data_Respiratory; Update reads that component every
	/// frame, so this field must be set before the first frame where the menu flag is not "1".
	/// </summary>
	public GameObject NET_;

	public WWW extra_image;

	/// <summary>
	/// Texture slot passed by reference to SkinTest.SET_EXTRA_IMAGE, so that method can replace the
	/// texture this field refers to.
	/// </summary>
	public Texture2D extra_image_HANDLER;

	public string URL_;

	/// <summary>
	/// Empty; Unity creates the component itself, and the fields get their values from
	/// serialization or from DECODER_LANG.
	/// </summary>
	public DECODER_RESPIRATORY()
	{
	}

	/// <summary>
	/// Runs once before the first Update, so the cache folder exists before any EXTRA_IMAGE call
	/// tries to write to it.
	/// </summary>
	public virtual void Start()
	{
		// persistentDataPath is the app's writable per-user storage; images_respiratory under it
		// is the image cache. File.WriteAllBytes in EXTRA_IMAGE throws if this folder is missing,
		// which is why it is created up front.
		if (!System.IO.Directory.Exists("" + Application.persistentDataPath + "/images_respiratory"))
		{
			System.IO.Directory.CreateDirectory("" + Application.persistentDataPath + "/images_respiratory");
			// Logged only on the run that actually creates the folder; later starts find it and
			// skip this block.
			Debug.Log("USO U DECODER respiratory ");
		}
	}

	/// <summary>
	/// Polled every frame. The three checks run in this order so that, when the menu flag is
	/// handled, DECODER_LANG has already assigned NET_ and MENU before the next two checks use
	/// them.
	/// </summary>
	public virtual void Update()
	{
		// The menu side sets this flag to "1" to ask for a new selection. DECODER_LANG runs once,
		// and the reset to "0" right after keeps it from running again on every following frame.
		if (((SkinTest)GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_RESPIRATORY == "1")
		{
			// Reads the camera's current target and updates the texts in SkinTest; it also
			// re-finds NET_ and MENU.
			DECODER_LANG();
			((SkinTest)GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_RESPIRATORY = "0";
		}
		// "1" means the NET component has an image URL ready in URL__. The URL is passed to the
		// coroutine as an argument when it starts, so a later change to URL__ does not redirect a
		// load already in progress.
		if (((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).REFRESH_CURRENT_DATA == "1")
		{
			// The coroutine runs on this component, over several frames; clearing the flag on the
			// next line means one image load is started per request.
			StartCoroutine(EXTRA_IMAGE(((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).URL__));
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).REFRESH_CURRENT_DATA = "0";
		}
		// A separate if rather than an else: when the check above has just reset a "1" to "0",
		// this test is false in the same frame. A "2" loads nothing and swaps in SkinTest's
		// placeholder texture instead.
		if (((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).REFRESH_CURRENT_DATA == "2")
		{
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture = ((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture_NO_IMAGE;
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).REFRESH_CURRENT_DATA = "0";
		}
	}

	/// <summary>
	/// Resolves the three helper objects by name, then picks one branch by exact, case-sensitive
	/// comparison of the camera target's name. A matching branch starts GET_EXTRA_DATA_respiratory
	/// on the NET component by name, with a string key. It then copies the name and ABOUT texts
	/// from the matching Lang fields into SkinTest. If no name matches, SkinTest keeps its previous
	/// texts and no coroutine is started.
	/// </summary>
	public virtual void DECODER_LANG()
	{
		// GameObject.Find searches active objects by name, so "MultiLang", "menuObject", "NET" and
		// "MainCamera" must be active in the scene when this runs; every matching branch uses all
		// three fields assigned here.
		COM_ = GameObject.Find("MultiLang");
		MENU = GameObject.Find("menuObject");
		NET_ = GameObject.Find("NET");
		// The target's name is used exactly as it stands, with no trimming or case folding, so
		// "Lung, L" and "Lung,L" count as different targets.
		CT = ((MainCamera)GameObject.Find("MainCamera").GetComponent(typeof(MainCamera))).currentTarget.name;
		// Each key is "Respiratory_System_" plus the target name with spaces, commas and periods
		// turned into underscores. For example, "Respiratory System" gives
		// "Respiratory_System_Respiratory_System". The same text names the Lang field, with
		// "_ABOUT" appended for the description field.
		if (CT == "Respiratory System")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_Respiratory_System");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Respiratory_System;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Respiratory_System_ABOUT;
			// Returning after a match skips the remaining comparisons. The names tested are all
			// distinct, so at most one branch could match in any case.
			return;
		}
		// ", " becomes two underscores, so "Lung, L" gives the key "Respiratory_System_Lung__L"
		// and the Lang fields Respiratory_System_Lung__L and Respiratory_System_Lung__L_ABOUT.
		if (CT == "Lung, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_Lung__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Lung__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Lung__L_ABOUT;
			return;
		}
		// A separate target name with its own key and Lang fields; a match here is independent of
		// the "Lung, L" branch above.
		if (CT == "Pulmo Sinister")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_Pulmo_Sinister");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Pulmo_Sinister;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Pulmo_Sinister_ABOUT;
			return;
		}
		// Case is kept: the name is tested in lower case as "inferior lobe, L", and the key keeps
		// that case as "Respiratory_System_inferior_lobe__L".
		if (CT == "inferior lobe, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_inferior_lobe__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_inferior_lobe__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_inferior_lobe__L_ABOUT;
			return;
		}
		// Tested before "pulmonary hilus, L", but because the comparison is ==, not a prefix test,
		// the order of these two branches does not change which one matches.
		if (CT == "pulmonary hilus ligament, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_pulmonary_hilus_ligament__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus_ligament__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus_ligament__L_ABOUT;
			return;
		}
		// Key "Respiratory_System_pulmonary_hilus__L": the space inside the name becomes one
		// underscore, and the ", " before the side letter becomes two.
		if (CT == "pulmonary hilus, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_pulmonary_hilus__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus__L_ABOUT;
			return;
		}
		if (CT == "pulmonary ligament, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_pulmonary_ligament__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_ligament__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_ligament__L_ABOUT;
			return;
		}
		// Left upper-lobe entry; the key keeps the lower-case words:
		// "Respiratory_System_superior_lobe__L".
		if (CT == "superior lobe, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_superior_lobe__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_superior_lobe__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_superior_lobe__L_ABOUT;
			return;
		}
		// The left-side segment names tested here are B1, B3 to B7, B9 and B10. A target named
		// "B2, L" or "B8, L" reaches the end of the method without a match and leaves the display
		// unchanged.
		if (CT == "B1, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B1__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B1__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B1__L_ABOUT;
			return;
		}
		if (CT == "B3, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B3__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B3__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B3__L_ABOUT;
			return;
		}
		if (CT == "B4, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B4__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B4__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B4__L_ABOUT;
			return;
		}
		if (CT == "B5, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B5__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B5__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B5__L_ABOUT;
			return;
		}
		if (CT == "B6, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B6__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B6__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B6__L_ABOUT;
			return;
		}
		if (CT == "B7, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B7__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B7__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B7__L_ABOUT;
			return;
		}
		if (CT == "B9, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B9__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B9__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B9__L_ABOUT;
			return;
		}
		// Whole-string comparison keeps "B10, L" apart from "B1, L"; its key is
		// "Respiratory_System_B10__L".
		if (CT == "B10, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B10__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B10__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B10__L_ABOUT;
			return;
		}
		// Multi-word Latin names follow the same rule: "bronchus lobaris inferior, L" gives
		// "Respiratory_System_bronchus_lobaris_inferior__L".
		if (CT == "bronchus lobaris inferior, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_bronchus_lobaris_inferior__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_inferior__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_inferior__L_ABOUT;
			return;
		}
		if (CT == "bronchus lobaris superior, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_bronchus_lobaris_superior__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_superior__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_superior__L_ABOUT;
			return;
		}
		if (CT == "bronchus principalis, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_bronchus_principalis__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_principalis__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_principalis__L_ABOUT;
			return;
		}
		if (CT == "cartilago arytenoidea, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_cartilago_arytenoidea__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_arytenoidea__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_arytenoidea__L_ABOUT;
			return;
		}
		if (CT == "cartilago corniculata, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_cartilago_corniculata__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_corniculata__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_corniculata__L_ABOUT;
			return;
		}
		// In "lig. vocale, L" the period and the following space each become an underscore, so the
		// key is "Respiratory_System_lig__vocale__L".
		if (CT == "lig. vocale, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_lig__vocale__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__vocale__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__vocale__L_ABOUT;
			return;
		}
		// The name is matched exactly as spelled here, "lungular bronchus, L", and the key copies
		// that spelling.
		if (CT == "lungular bronchus, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_lungular_bronchus__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lungular_bronchus__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lungular_bronchus__L_ABOUT;
			return;
		}
		if (CT == "primary cartilaginous rings, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_primary_cartilaginous_rings__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_primary_cartilaginous_rings__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_primary_cartilaginous_rings__L_ABOUT;
			return;
		}
		if (CT == "secondary cartilaginous rings, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_secondary_cartilaginous_rings__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_secondary_cartilaginous_rings__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_secondary_cartilaginous_rings__L_ABOUT;
			return;
		}
		// Last left-side branch; the right-side branches that follow use the same pattern with ",
		// R" in the name and "__R" in the key.
		if (CT == "superior division bronchus, L")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_superior_division_bronchus__L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_superior_division_bronchus__L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_superior_division_bronchus__L_ABOUT;
			return;
		}
		// Right-side counterpart of "Lung, L", giving the key "Respiratory_System_Lung__R".
		if (CT == "Lung, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_Lung__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Lung__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Lung__R_ABOUT;
			return;
		}
		if (CT == "Pulmo Dexter")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_Pulmo_Dexter");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Pulmo_Dexter;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Pulmo_Dexter_ABOUT;
			return;
		}
		if (CT == "inferior lobe, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_inferior_lobe__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_inferior_lobe__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_inferior_lobe__R_ABOUT;
			return;
		}
		// "middle lobe" has no side suffix, so its key is simply "Respiratory_System_middle_lobe".
		if (CT == "middle lobe")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_middle_lobe");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_middle_lobe;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_middle_lobe_ABOUT;
			return;
		}
		if (CT == "pulmonary hilus ligament, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_pulmonary_hilus_ligament__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus_ligament__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus_ligament__R_ABOUT;
			return;
		}
		if (CT == "pulmonary hilus, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_pulmonary_hilus__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus__R_ABOUT;
			return;
		}
		if (CT == "pulmonary ligament, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_pulmonary_ligament__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_ligament__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_ligament__R_ABOUT;
			return;
		}
		if (CT == "superior lobe, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_superior_lobe__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_superior_lobe__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_superior_lobe__R_ABOUT;
			return;
		}
		// On the right side the segment names run from B1 to B10 with no gaps, each ending in
		// "__R" in its key.
		if (CT == "B1, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B1__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B1__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B1__R_ABOUT;
			return;
		}
		if (CT == "B2, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B2__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B2__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B2__R_ABOUT;
			return;
		}
		if (CT == "B3, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B3__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B3__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B3__R_ABOUT;
			return;
		}
		if (CT == "B4, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B4__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B4__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B4__R_ABOUT;
			return;
		}
		if (CT == "B5, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B5__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B5__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B5__R_ABOUT;
			return;
		}
		if (CT == "B6, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B6__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B6__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B6__R_ABOUT;
			return;
		}
		if (CT == "B7, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B7__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B7__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B7__R_ABOUT;
			return;
		}
		// "B8, R" is tested only on the right side; no "B8, L" branch appears among the left-side
		// names.
		if (CT == "B8, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B8__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B8__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B8__R_ABOUT;
			return;
		}
		if (CT == "B9, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B9__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B9__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B9__R_ABOUT;
			return;
		}
		// Key "Respiratory_System_B10__R"; as on the left, exact comparison keeps it from being
		// caught by "B1, R".
		if (CT == "B10, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_B10__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B10__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B10__R_ABOUT;
			return;
		}
		if (CT == "bronchus lobaris inferior, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_bronchus_lobaris_inferior__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_inferior__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_inferior__R_ABOUT;
			return;
		}
		// Right-side-only lobar bronchus: "bronchus lobaris medius, R" gives
		// "Respiratory_System_bronchus_lobaris_medius__R".
		if (CT == "bronchus lobaris medius, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_bronchus_lobaris_medius__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_medius__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_medius__R_ABOUT;
			return;
		}
		if (CT == "bronchus lobaris superior, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_bronchus_lobaris_superior__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_superior__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_superior__R_ABOUT;
			return;
		}
		if (CT == "bronchus principalis, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_bronchus_principalis__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_principalis__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_principalis__R_ABOUT;
			return;
		}
		// A name with no side suffix, placed among the right-side branches; its key
		// "Respiratory_System_cartilagines_tracheales" has no trailing side letter.
		if (CT == "cartilagines tracheales")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_cartilagines_tracheales");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilagines_tracheales;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilagines_tracheales_ABOUT;
			return;
		}
		if (CT == "cartilago arytenoidea, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_cartilago_arytenoidea__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_arytenoidea__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_arytenoidea__R_ABOUT;
			return;
		}
		if (CT == "cartilago corniculata, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_cartilago_corniculata__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_corniculata__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_corniculata__R_ABOUT;
			return;
		}
		if (CT == "lig. vocale, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_lig__vocale__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__vocale__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__vocale__R_ABOUT;
			return;
		}
		// Right-side-only name; the key is "Respiratory_System_middle_lobar_bronchus__R".
		if (CT == "middle lobar bronchus, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_middle_lobar_bronchus__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_middle_lobar_bronchus__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_middle_lobar_bronchus__R_ABOUT;
			return;
		}
		if (CT == "primary cartilaginous rings, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_primary_cartilaginous_rings__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_primary_cartilaginous_rings__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_primary_cartilaginous_rings__R_ABOUT;
			return;
		}
		if (CT == "secondary cartilaginous rings, R")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_secondary_cartilaginous_rings__R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_secondary_cartilaginous_rings__R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_secondary_cartilaginous_rings__R_ABOUT;
			return;
		}
		// From here on the names have no side suffix; "lig. cricothyroideum" gives
		// "Respiratory_System_lig__cricothyroideum".
		if (CT == "lig. cricothyroideum")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_lig__cricothyroideum");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__cricothyroideum;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__cricothyroideum_ABOUT;
			return;
		}
		if (CT == "cartilago epiglottica")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_cartilago_epiglottica");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_epiglottica;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_epiglottica_ABOUT;
			return;
		}
		if (CT == "lig. hyoepiglotticum")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_lig__hyoepiglotticum");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__hyoepiglotticum;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__hyoepiglotticum_ABOUT;
			return;
		}
		// Lower-case "larynx" must match exactly; "Larynx" would fall through to no branch.
		if (CT == "larynx")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_larynx");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_larynx;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_larynx_ABOUT;
			return;
		}
		if (CT == "cartilago cricoidea")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_cartilago_cricoidea");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_cricoidea;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_cricoidea_ABOUT;
			return;
		}
		if (CT == "cartilago thyroidea")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_cartilago_thyroidea");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_thyroidea;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_thyroidea_ABOUT;
			return;
		}
		if (CT == "lig. thyroepiglotticum")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_lig__thyroepiglotticum");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__thyroepiglotticum;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__thyroepiglotticum_ABOUT;
			return;
		}
		if (CT == "membrana thyrohyoidea")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_membrana_thyrohyoidea");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_membrana_thyrohyoidea;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_membrana_thyrohyoidea_ABOUT;
			return;
		}
		// Final comparison. It has no return because nothing follows it in the method, and a name
		// that fails this test leaves SkinTest untouched.
		if (CT == "trachea")
		{
			((public_extra_data_Respiratory)NET_.GetComponent(typeof(public_extra_data_Respiratory))).StartCoroutine("GET_EXTRA_DATA_respiratory", "Respiratory_System_trachea");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_trachea;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_trachea_ABOUT;
		}
	}

	/// <summary>
	/// Started from Update when the NET component reports an image URL. It builds a file name from
	/// SkinTest's CURRENT_SELECTED_ELEMENT, the Lang text DECODER_LANG stored, not the key
	/// DECODER_LANG sent. If that file exists in the cache folder, it loads it through a file URL.
	/// Otherwise it downloads url_extra_img, hands the texture to SkinTest, and writes the bytes
	/// into the cache.
	/// </summary>
	public virtual IEnumerator EXTRA_IMAGE(object url_extra_img)
	{
		// Read once, when the coroutine starts, and the cache path is built from it before any
		// download. A selection that changes during a slow download therefore still saves under
		// the earlier name.
		string parser_local = ((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT;
		// Placeholder; the real value is assigned after the file URL is built.
		string PROTOCOL_FILE = string.Empty;
		// The replacements run in a fixed order. Spaces go first, so " (UnityEngine.Transform)"
		// has already become "_(UnityEngine.Transform)" when the removal below looks for it.
		// Example: "Lung, L" becomes "Lung,_L" here.
		parser_local = parser_local.Replace(" ", "_");
		// Commas become underscores, so "Lung,_L" becomes "Lung__L", which matches the pattern of
		// the keys in DECODER_LANG.
		parser_local = parser_local.Replace(",", "_");
		// Removes the "(UnityEngine.Transform)" text that a Transform's string form ends with,
		// together with the underscore the space became. For example,
		// "trachea_(UnityEngine.Transform)" becomes "trachea".
		parser_local = parser_local.Replace("_(UnityEngine.Transform)", string.Empty);
		// Square brackets are deleted rather than replaced, so "[x]" becomes "x".
		parser_local = parser_local.Replace("[", string.Empty);
		parser_local = parser_local.Replace("]", string.Empty);
		// Any remaining parentheses become underscores. This runs after the Transform suffix is
		// removed, so that suffix disappears whole instead of turning into
		// "_UnityEngine.Transform_".
		parser_local = parser_local.Replace("(", "_");
		parser_local = parser_local.Replace(")", "_");
		// Hyphens become underscores. Periods are left alone, so "lig. vocale, L" ends up as
		// "lig._vocale__L" and the cache file is "lig._vocale__L.jpg".
		parser_local = parser_local.Replace("-", "_");
		string fileName = "" + "file:///" + Application.persistentDataPath + "/images_respiratory" + "/" + parser_local + ".jpg";
		// Escapes spaces in persistentDataPath as %20 so the file URL stays valid; parser_local
		// has no spaces left at this point.
		PROTOCOL_FILE = fileName.Replace(" ", "%20");
		// The same location as a plain file-system path, used for the existence check and for the
		// write after a download.
		string fileNameCHECK = "" + Application.persistentDataPath + "/images_respiratory" + "/" + parser_local + ".jpg";
		// A cached file means no network request is made; the image is read straight from disk.
		if (System.IO.File.Exists(fileNameCHECK))
		{
			WWW www = new WWW(PROTOCOL_FILE);
			// Waits frame by frame until the local read finishes; the yield on the WWW after it
			// then resumes on the next frame at the latest, because the load is already done.
			while (!www.isDone)
			{
				yield return null;
			}
			// After this the texture is complete; it is handed to SkinTest through the shared
			// texture slot.
			yield return www;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, www.texture);
			// Disposing releases the WWW request's native resources once SkinTest has received the
			// texture.
			www.Dispose();
		}
		else
		{
			// url_extra_img arrives typed as object; Boo's RuntimeServices.Coerce converts it to
			// the string the WWW constructor needs.
			WWW www = new WWW((string)RuntimeServices.Coerce(url_extra_img, typeof(string)));
			// Suspends until the download completes, so the isDone loop below finds it done and
			// falls through at once.
			yield return www;
			while (!www.isDone)
			{
				yield return null;
			}
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, www.texture);
			// The texture is handed to SkinTest before this check. The bytes are stored only when
			// WWW reports no error and returned at least one byte, so a failed or empty response
			// is not cached, and the next request for the same name tries the network again.
			if (string.IsNullOrEmpty(www.error) && www.bytes != null && www.bytes.Length > 0)
			{
				// Writes to the plain path in the folder Start created, replacing any file of that
				// name, so the next load of this element takes the cached branch.
				System.IO.File.WriteAllBytes(fileNameCHECK, www.bytes);
			}
			// Released on both the saved and the unsaved path, after the texture and bytes have
			// been read from it.
			www.Dispose();
		}
	}
}
