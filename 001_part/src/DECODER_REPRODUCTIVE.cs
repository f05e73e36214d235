/*
 * Keeps the info panel's selected reproductive-system element, its description text and its extra
 * image in step with whatever the main camera is targeting. Start makes sure a local image cache
 * folder exists under persistentDataPath. Update polls string flags on other components each
 * frame. A "1" on the menu's flag runs DECODER_LANG, which looks up the scene objects, sets the
 * localized name and description, and asks the NET object's component to fetch extra data. That
 * component's own flag then either starts EXTRA_IMAGE with its URL ("1") or shows the no-image
 * texture ("2"). EXTRA_IMAGE serves the image from the disk cache when present and otherwise
 * downloads and caches it.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class DECODER_REPRODUCTIVE : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Name of the camera's current target, read in DECODER_LANG and compared against the known
	/// element names.
	/// </summary>
	public System.String CT;

	public System.String ELEMENT_SELECTED;

	/// <summary>
	/// These three scene objects are found by name in DECODER_LANG. Until that runs they hold only
	/// what the inspector assigned, and Update and EXTRA_IMAGE dereference NET_ and MENU directly.
	/// </summary>
	public UnityEngine.GameObject COM_;

	public UnityEngine.GameObject MENU;

	public UnityEngine.GameObject NET_;

	/// <summary>
	/// The most recent image request. EXTRA_IMAGE compares its own request against this field to
	/// tell whether a newer request has replaced it.
	/// </summary>
	public UnityEngine.WWW extra_image;

	/// <summary>
	/// Passed by ref to SkinTest.SET_EXTRA_IMAGE together with each loaded texture.
	/// </summary>
	public UnityEngine.Texture2D extra_image_HANDLER;

	public System.String URL_;

	public virtual void Start()
	{
		// The folder is created only when missing, so the log line prints only on the run that
		// creates it.
		if (!System.IO.Directory.Exists(Boo.Lang.Runtime.RuntimeServices.op_Addition(UnityEngine.Application.persistentDataPath, "/images_reproductive")))
		{
			System.IO.Directory.CreateDirectory(Boo.Lang.Runtime.RuntimeServices.op_Addition(UnityEngine.Application.persistentDataPath, "/images_reproductive"));
			UnityEngine.Debug.Log("USO U DECODER reproductive ");
		}
	}

	public virtual void Update()
	{
		// The flags are strings used as one-shot signals. Each is reset to "0" right after it is
		// handled, so a single "1" triggers exactly one refresh and not one per frame.
		if (((SkinTest)UnityEngine.GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_REPRODUCTIVE == "1")
		{
			DECODER_LANG();
			((SkinTest)UnityEngine.GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).REFRESH_CURRENT_DATA_REPRODUCTIVE = "0";
		}
		if (((public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).REFRESH_CURRENT_DATA == "1")
		{
			// Starts the image load with whatever URL__ the NET component holds at this moment.
			// The flag is then cleared, so the coroutine starts once per signal.
			StartCoroutine_Auto(EXTRA_IMAGE(((public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).URL__));
			((public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).REFRESH_CURRENT_DATA = "0";
		}
		// "2" shows the placeholder texture in place of a downloaded image and starts no request.
		if (((public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).REFRESH_CURRENT_DATA == "2")
		{
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture = ((SkinTest)MENU.GetComponent(typeof(SkinTest))).GUI_extra_image_Texture_NO_IMAGE;
			((public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).REFRESH_CURRENT_DATA = "0";
		}
	}

	/// <summary>
	/// Refreshes the cached scene references, then maps the camera target's name to a data key and
	/// to Lang fields. It writes the results into SkinTest and starts the fetch coroutine on the
	/// NET component.
	/// </summary>
	public virtual void DECODER_LANG()
	{
		COM_ = (UnityEngine.GameObject)UnityEngine.GameObject.Find("MultiLang");
		MENU = (UnityEngine.GameObject)UnityEngine.GameObject.Find("menuObject");
		NET_ = (UnityEngine.GameObject)UnityEngine.GameObject.Find("NET");
		// The target is cast to UnityEngine.Object only to read its name. That name is the sole
		// input to the branch chain below.
		CT = ((UnityEngine.Object)((MainCamera)UnityEngine.GameObject.Find("MainCamera").GetComponent(typeof(MainCamera))).currentTarget).name;
		// Names are matched exactly, including case, commas and spaces. Each key is
		// "Reproductive_System_" plus the name with ", " and spaces turned into underscores, e.g.
		// "ductus deferens, L" becomes "Reproductive_System_ductus_deferens_L". A name with no
		// match starts nothing and leaves the menu's previous element and description untouched.
		if (CT == "Reproductive System")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_Reproductive_System");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_Reproductive_System;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_Reproductive_System_ABOUT;
		}
		else if (CT == "corpus cavernosum, L")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_corpus_cavernosum_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_corpus_cavernosum_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_corpus_cavernosum_L_ABOUT;
		}
		else if (CT == "corpus cavernosum, R")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_corpus_cavernosum_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_corpus_cavernosum_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_corpus_cavernosum_R_ABOUT;
		}
		else if (CT == "corpus spongiosum")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_corpus_spongiosum");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_corpus_spongiosum;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_corpus_spongiosum_ABOUT;
		}
		else if (CT == "ductus ejaculatorius, L")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_ductus_ejaculatorius_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_ejaculatorius_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_ejaculatorius_L_ABOUT;
		}
		else if (CT == "ductus ejaculatorius, R")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_ductus_ejaculatorius_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_ejaculatorius_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_ejaculatorius_R_ABOUT;
		}
		else if (CT == "ductus deferens, L")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_ductus_deferens_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_deferens_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_deferens_L_ABOUT;
		}
		else if (CT == "ductus deferens, R")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_ductus_deferens_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_deferens_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_deferens_R_ABOUT;
		}
		else if (CT == "epididymis, L")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_epididymis_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_epididymis_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_epididymis_L_ABOUT;
		}
		else if (CT == "epididymis, R")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_epididymis_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_epididymis_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_epididymis_R_ABOUT;
		}
		else if (CT == "glandula bulbourethralis, L")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_glandula_bulbourethralis_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_glandula_bulbourethralis_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_glandula_bulbourethralis_L_ABOUT;
		}
		else if (CT == "glandula bulbourethralis, R")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_glandula_bulbourethralis_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_glandula_bulbourethralis_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_glandula_bulbourethralis_R_ABOUT;
		}
		else if (CT == "glans penis")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_glans_penis");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_glans_penis;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_glans_penis_ABOUT;
		}
		else if (CT == "prostata")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_prostata");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_prostata;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_prostata_ABOUT;
		}
		else if (CT == "vesicula seminalis, L")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_vesicula_seminalis_L");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_vesicula_seminalis_L;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_vesicula_seminalis_L_ABOUT;
		}
		else if (CT == "vesicula seminalis, R")
		{
			((UnityEngine.MonoBehaviour)(public_extra_data_Reproductive)NET_.GetComponent(typeof(public_extra_data_Reproductive))).StartCoroutine("GET_EXTRA_DATA_reproductive", "Reproductive_System_vesicula_seminalis_R");
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_vesicula_seminalis_R;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT_ABOUT = ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_vesicula_seminalis_R_ABOUT;
		}
	}

	/// <summary>
	/// Loads the image for the element currently selected in SkinTest. It names the cache file
	/// after the localized element text, not after CT, so the same element cached under a different
	/// language gets a separate file.
	/// </summary>
	public virtual System.Collections.IEnumerator EXTRA_IMAGE(object url_extra_img)
	{
		// Starts from the display string SkinTest holds, which DECODER_LANG set from the Lang
		// component.
		string parser_local = ((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT;
		string PROTOCOL_FILE = System.String.Empty;
		// The replacements turn the text into a file name, and their order matters. Spaces must
		// become underscores before the "_(UnityEngine.Transform)" suffix can match. That suffix
		// must be removed before "(" and ")" are replaced, or it would no longer match. Example:
		// "Ductus deferens, L" becomes "Ductus_deferens,_L" and then "Ductus_deferens__L".
		parser_local = parser_local.Replace(" ", "_");
		parser_local = parser_local.Replace(",", "_");
		parser_local = parser_local.Replace("_(UnityEngine.Transform)", System.String.Empty);
		parser_local = parser_local.Replace("[", System.String.Empty);
		parser_local = parser_local.Replace("]", System.String.Empty);
		parser_local = parser_local.Replace("(", "_");
		parser_local = parser_local.Replace(")", "_");
		parser_local = parser_local.Replace("-", "_");
		var fileName = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("file:///", UnityEngine.Application.persistentDataPath), "/images_reproductive"), "/"), parser_local), ".jpg");
		// Only persistentDataPath can still contain spaces here, since parser_local has none left;
		// they are percent-encoded for the URL.
		PROTOCOL_FILE = fileName.Replace(" ", "%20");
		// Plain file-system form of the same path, used for the existence check and for writing
		// the cache.
		var fileNameCHECK = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(UnityEngine.Application.persistentDataPath, "/images_reproductive"), "/"), parser_local), ".jpg");
		if (System.IO.File.Exists(fileNameCHECK))
		{
			// Cache hit: the file is read through WWW, and the frame loop waits until it finishes
			// before the texture is handed to SkinTest.
			extra_image = new UnityEngine.WWW(PROTOCOL_FILE);
			while (!extra_image.isDone)
				yield return null;
			yield return extra_image;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
		}
		else
		{
			// Cache miss: url_extra_img arrives as object and is coerced to string before the
			// request is created.
			UnityEngine.WWW request = new UnityEngine.WWW((System.String)Boo.Lang.Runtime.RuntimeServices.Coerce(url_extra_img, typeof(System.String)));
			// Storing the request marks it as the latest one, so a later call to EXTRA_IMAGE can
			// replace it.
			extra_image = request;
			yield return request;
			while (!request.isDone)
				yield return null;
			// Applies the texture only if no newer request has replaced this one in the meantime,
			// so an older, slower download cannot overwrite the image of a newer selection.
			if (extra_image == request)
				((SkinTest)MENU.GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, request.texture);
			// Bytes are cached only when the request reports no error. Caching happens even when a
			// newer request replaced this one, so the next visit to this element loads from disk.
			if (System.String.IsNullOrEmpty(request.error))
				System.IO.File.WriteAllBytes(fileNameCHECK, request.bytes);
		}
	}
}
