/*
 * Links the 3D viewer's currently targeted digestive-system part to menu text, a data request and
 * a cached picture. Each frame, Update polls string flags on the menu's SkinTest component and on
 * the NET object's public_extra_data_Digestive component. A menu flag of "1" runs DECODER_LANG,
 * which maps the camera target's name to a key, starts the data coroutine on NET and copies name
 * and description text from Lang into SkinTest. A NET flag of "1" starts EXTRA_IMAGE, which loads
 * the picture from a folder under persistentDataPath or downloads and stores it, then hands the
 * texture to SkinTest; a flag of "2" shows the menu's no-image texture instead. Start creates that
 * folder, and each handled flag is set back to "0" so every request runs once.
 */
using Boo.Lang.Runtime;
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Unity serializes this MonoBehaviour's public fields, so MENU and NET_ can be assigned in the
/// Inspector as well as by DECODER_LANG, and Update relies on one of the two having happened.
/// </summary>
[Serializable]
public class DECODER_DIGESTIVE : MonoBehaviour
{
    /// <summary>
    /// Name of the GameObject that the MainCamera component currently targets, captured by
    /// DECODER_LANG. It is compared with case-sensitive equality, so "Stomach" and "stomach",
    /// "Colon" and "colon", and "Liver" and "liver" each lead to different keys and different Lang
    /// fields.
    /// </summary>
    public string CT;
    /// <summary>
    /// Object named "MultiLang", re-found on every DECODER_LANG call; its Lang component supplies
    /// one name string and one _ABOUT description string per part.
    /// </summary>
    public GameObject COM_;
    /// <summary>
    /// Object named "menuObject"; its SkinTest component receives the selected part's texts and the
    /// extra image. Update's no-image branch and EXTRA_IMAGE read it through this field, so it must
    /// be set before the NET component raises either image flag.
    /// </summary>
    public GameObject MENU;
    /// <summary>
    /// Object named "NET"; its public_extra_data_Digestive component is started per part and polled
    /// every frame in Update. The reference has to exist before the first Update that reaches the
    /// NET checks, either from the Inspector or from a DECODER_LANG call earlier in the same frame
    /// or a previous one.
    /// </summary>
    public GameObject NET_;
    /// <summary>
    /// Request shared by EXTRA_IMAGE and SHOW_EXTRA_IMAGE. Each EXTRA_IMAGE run replaces it with
    /// its own request, and SHOW_EXTRA_IMAGE reads its texture and disposes it.
    /// </summary>
    public WWW extra_image;
    /// <summary>
    /// Passed by ref to SkinTest.SET_EXTRA_IMAGE together with each new texture, so that method may
    /// read or reassign the texture kept here from one image to the next.
    /// </summary>
    public Texture2D extra_image_HANDLER;
    public string URL_;
    public string ELEMENT_SELECTED;

    /// <summary>
    /// Runs before the first Update and makes sure the cache folder exists. File.WriteAllBytes in
    /// EXTRA_IMAGE does not create missing directories, so without this folder the first download
    /// could not be stored.
    /// </summary>
    public virtual void Start()
    {
        // The path is persistentDataPath followed by "/images_digestive". EXTRA_IMAGE rebuilds the
        // same folder path by concatenation, so the two places must be changed together.
        if (!Directory.Exists(RuntimeServices.op_Addition(Application.persistentDataPath, "/images_digestive")))
        {
            // Directory.CreateDirectory also creates any missing parent directories and does
            // nothing if the folder already exists.
            Directory.CreateDirectory(RuntimeServices.op_Addition(Application.persistentDataPath, "/images_digestive"));
            // The message is logged only when the folder had to be created, that is, when the data
            // path did not yet hold the cache folder.
            Debug.Log((object)"USO U DECODER DIGESTIVE");
        }
    }

    /// <summary>
    /// Works by polling instead of events: three string flags are checked every frame, and each
    /// handled flag is set back to "0" so its work runs once per request. The menu flag is checked
    /// first, so a DECODER_LANG call in this frame has already refreshed NET_ and MENU before the
    /// two NET checks read them.
    /// </summary>
    public virtual void Update()
    {
        // Finds menuObject by name every frame instead of going through MENU, so this check works
        // even before MENU has been assigned.
        if ((GameObject.Find("menuObject").GetComponent(typeof(SkinTest)) as SkinTest).REFRESH_CURRENT_DATA_DIGESTIVE == "1")
        {
            // The flag is cleared only after the call returns. If DECODER_LANG throws, for example
            // because GameObject.Find returned null for a missing MultiLang, NET or MainCamera
            // object, the flag stays "1" and the call is tried again next frame.
            DECODER_LANG();
            (GameObject.Find("menuObject").GetComponent(typeof(SkinTest)) as SkinTest).REFRESH_CURRENT_DATA_DIGESTIVE = "0";
        }
        // A flag of "1" on the NET component means an image address is ready in its URL__ field.
        if ((NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).REFRESH_CURRENT_DATA == "1")
        {
            // URL__ becomes the download address, and EXTRA_IMAGE uses it only when no cached file
            // exists for the current selection. StartCoroutine_Auto starts the coroutine on this
            // component, so it stops if this object is destroyed or deactivated.
            StartCoroutine_Auto(EXTRA_IMAGE((NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).URL__));
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).REFRESH_CURRENT_DATA = "0";
        }
        // This check runs after the "1" branch has reset the flag, so one frame never handles both
        // a "1" and a "2". A "2" swaps in the menu's GUI_extra_image_Texture_NO_IMAGE texture
        // without any download or cache access.
        if ((NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).REFRESH_CURRENT_DATA == "2")
        {
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).GUI_extra_image_Texture = (MENU.GetComponent(typeof(SkinTest)) as SkinTest).GUI_extra_image_Texture_NO_IMAGE;
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).REFRESH_CURRENT_DATA = "0";
        }
    }

    /// <summary>
    /// Finds the three helper objects again and reads the camera target's name. It then tests that
    /// name against a chain of exact comparisons. On a match it starts GET_EXTRA_DATA_digestive on
    /// the NET component with that part's key and copies the matching Lang name and _ABOUT text
    /// into SkinTest's CURRENT_SELECTED_ELEMENT and CURRENT_SELECTED_ELEMENT_ABOUT. A name with no
    /// branch changes nothing, so the previous selection's texts stay in place.
    /// </summary>
    public virtual void DECODER_LANG()
    {
        // Re-found on every call, so the references follow objects replaced in the scene.
        // GameObject.Find does not return inactive objects and returns null when nothing matches,
        // and the GetComponent calls below would then throw.
        COM_ = GameObject.Find("MultiLang");
        // Overwrites any MENU assigned in the Inspector with whatever object is currently named
        // "menuObject".
        MENU = GameObject.Find("menuObject");
        // Overwrites NET_ the same way, so Update's later image checks in this frame use this
        // freshly found object.
        NET_ = GameObject.Find("NET");
        // Uses the object name of the camera's current target. Renaming a model part in the scene
        // therefore detaches it from its branch below, and the part then falls through every
        // comparison without effect.
        CT = (GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera).currentTarget.name;
        // Most keys are "Digestive_system_" plus the part name with spaces, parentheses and
        // hyphens turned into underscores, and the Lang fields share that name. For example,
        // "duodenum (cut-out)" gives "Digestive_system_duodenum__cut_out_". Exceptions include
        // "Colon", which maps to Digestive_system_colon, and "colon", which maps to
        // Digestive_system_colon2. StartCoroutine with a string looks the method up by name at run
        // time, so the compiler will not catch a renamed GET_EXTRA_DATA_digestive.
        if (CT == "Digestive System")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_Digestive_System");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_Digestive_System;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_Digestive_System_ABOUT;
        }
        else if (CT == "Stomach")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_Stomach");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_Stomach;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_Stomach_ABOUT;
        }
        else if (CT == "duodenum")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_duodenum");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum_ABOUT;
        }
        else if (CT == "duodenum (cut-out)")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_duodenum__cut_out_");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum__cut_out_;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum__cut_out__ABOUT;
        }
        else if (CT == "duodenum layer 1")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_duodenum_layer_1");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum_layer_1;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum_layer_1_ABOUT;
        }
        else if (CT == "duodenum layer 2")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_duodenum_layer_2");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum_layer_2;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum_layer_2_ABOUT;
        }
        else if (CT == "duodenum layer 3")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_duodenum_layer_3");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum_layer_3;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum_layer_3_ABOUT;
        }
        else if (CT == "duodenum layer 4")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_duodenum_layer_4");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum_layer_4;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_duodenum_layer_4_ABOUT;
        }
        else if (CT == "esophagus")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_esophagus");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus_ABOUT;
        }
        else if (CT == "esophagus (cut-out)")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_esophagus__cut_out_");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus__cut_out_;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus__cut_out__ABOUT;
        }
        else if (CT == "esophagus muscel layer 1")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_esophagus_muscel_layer_1");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus_muscel_layer_1;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus_muscel_layer_1_ABOUT;
        }
        else if (CT == "esophagus muscle layer 2")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_esophagus_muscle_layer_2");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus_muscle_layer_2;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus_muscle_layer_2_ABOUT;
        }
        else if (CT == "esophagus muscle layer 3")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_esophagus_muscle_layer_3");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus_muscle_layer_3;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus_muscle_layer_3_ABOUT;
        }
        else if (CT == "esophagus layer 4")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_esophagus_layer_4");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus_layer_4;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_esophagus_layer_4_ABOUT;
        }
        else if (CT == "stomach")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_stomach");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_ABOUT;
        }
        else if (CT == "stomach (cut-out)")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_stomach__cut_out_");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach__cut_out_;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach__cut_out__ABOUT;
        }
        else if (CT == "stomach muscle layer 1")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_stomach_muscle_layer_1");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_muscle_layer_1;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_muscle_layer_1_ABOUT;
        }
        else if (CT == "stomach muscle layer 2")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_stomach_muscle_layer_2");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_muscle_layer_2;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_muscle_layer_2_ABOUT;
        }
        else if (CT == "stomach muscle layer 3")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_stomach_muscle_layer_3");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_muscle_layer_3;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_muscle_layer_3_ABOUT;
        }
        else if (CT == "stomach layer 1")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_stomach_layer_1");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_layer_1;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_layer_1_ABOUT;
        }
        else if (CT == "stomach layer 2")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_stomach_layer_2");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_layer_2;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_stomach_layer_2_ABOUT;
        }
        else if (CT == "Colon")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_colon");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon_ABOUT;
        }
        else if (CT == "colon")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_colon2");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon2;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon2_ABOUT;
        }
        else if (CT == "colon (cut-out)")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_colon__cut_out_");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon__cut_out_;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon__cut_out__ABOUT;
        }
        else if (CT == "colon muscle layer 1")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_colon_muscle_layer_1");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon_muscle_layer_1;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon_muscle_layer_1_ABOUT;
        }
        else if (CT == "colon muscle layer 2")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_colon_muscle_layer_2");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon_muscle_layer_2;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon_muscle_layer_2_ABOUT;
        }
        else if (CT == "colon muscle layer 3")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_colon_muscle_layer_3");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon_muscle_layer_3;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon_muscle_layer_3_ABOUT;
        }
        else if (CT == "colon layer")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_colon_layer");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon_layer;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_colon_layer_ABOUT;
        }
        else if (CT == "rectum (cut-out)")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_rectum__cut_out_");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_rectum__cut_out_;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_rectum__cut_out__ABOUT;
        }
        else if (CT == "rectum layer 1")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_rectum_layer_1");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_rectum_layer_1;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_rectum_layer_1_ABOUT;
        }
        else if (CT == "rectum layer 2")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_rectum_layer_2");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_rectum_layer_2;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_rectum_layer_2_ABOUT;
        }
        else if (CT == "rectum layer 3")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_rectum_layer_3");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_rectum_layer_3;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_rectum_layer_3_ABOUT;
        }
        else if (CT == "Liver")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_Liver");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_Liver;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_Liver_ABOUT;
        }
        else if (CT == "liver")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_liver");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_ABOUT;
        }
        else if (CT == "liver coronary ligament")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_liver_coronary_ligament");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_coronary_ligament;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_coronary_ligament_ABOUT;
        }
        else if (CT == "liver falciform ligament")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_liver_falciform_ligament");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_falciform_ligament;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_falciform_ligament_ABOUT;
        }
        else if (CT == "liver hepatorenal portion of coronary ligament")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_liver_hepatorenal_portion_of_coronary_ligament");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_hepatorenal_portion_of_coronary_ligament;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_hepatorenal_portion_of_coronary_ligament_ABOUT;
        }
        else if (CT == "liver left triangular ligament")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_liver_left_triangular_ligament");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_left_triangular_ligament;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_left_triangular_ligament_ABOUT;
        }
        else if (CT == "liver ligamentum venosum")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_liver_ligamentum_venosum");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_ligamentum_venosum;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_ligamentum_venosum_ABOUT;
        }
        else if (CT == "liver right triangular ligament")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_liver_right_triangular_ligament");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_right_triangular_ligament;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_liver_right_triangular_ligament_ABOUT;
        }
        else if (CT == "pancreas")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_pancreas");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_pancreas;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_pancreas_ABOUT;
        }
        else if (CT == "small intestine")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_small_intestine");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_small_intestine;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_small_intestine_ABOUT;
        }
        else if (CT == "spleen")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_spleen");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_spleen;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_spleen_ABOUT;
        }
        else if (CT == "upper digestive system")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_upper_digestive_system");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_upper_digestive_system;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_upper_digestive_system_ABOUT;
        }
        else if (CT == "upper respiratory system")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_upper_respiratory_system");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_upper_respiratory_system;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_upper_respiratory_system_ABOUT;
        }
        else if (CT == "vesica biliaris")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_vesica_biliaris");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_vesica_biliaris;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_vesica_biliaris_ABOUT;
        }
        else if (CT == "ductus choledochus")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_ductus_choledochus");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_choledochus;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_choledochus_ABOUT;
        }
        else if (CT == "ductus cysticus")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_ductus_cysticus");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_cysticus;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_cysticus_ABOUT;
        }
        else if (CT == "ductus hepaticus communis")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_ductus_hepaticus_communis");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_hepaticus_communis;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_hepaticus_communis_ABOUT;
        }
        else if (CT == "ductus hepaticus dexter")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_ductus_hepaticus_dexter");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_hepaticus_dexter;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_hepaticus_dexter_ABOUT;
        }
        else if (CT == "ductus hepaticus sinister")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_ductus_hepaticus_sinister");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_hepaticus_sinister;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_hepaticus_sinister_ABOUT;
        }
        else if (CT == "ductus pancreaticus")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_ductus_pancreaticus");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_pancreaticus;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_pancreaticus_ABOUT;
        }
        else if (CT == "ductus pancreaticus accessorius")
        {
            (NET_.GetComponent(typeof(public_extra_data_Digestive)) as public_extra_data_Digestive).StartCoroutine("GET_EXTRA_DATA_digestive", "Digestive_system_ductus_pancreaticus_accessorius");
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_pancreaticus_accessorius;
            (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT_ABOUT = (COM_.GetComponent(typeof(Lang)) as Lang).Digestive_system_ductus_pancreaticus_accessorius_ABOUT;
        }
    }

    /// <summary>
    /// Coroutine that turns the current selection text into a cache file name. It then either loads
    /// that file or downloads url_extra_img and saves the bytes under that name. Both paths wait
    /// for the WWW request by yielding null once per frame and end in SHOW_EXTRA_IMAGE. The
    /// argument is typed object and is coerced to a string only on the download path.
    /// </summary>
    public virtual System.Collections.IEnumerator EXTRA_IMAGE(object url_extra_img)
    {
        // The cache name comes from the menu's display text set by DECODER_LANG, not from the
        // camera target. If that text changes, a different file is looked up and a new download is
        // stored.
        string parser_local = (MENU.GetComponent(typeof(SkinTest)) as SkinTest).CURRENT_SELECTED_ELEMENT;
        // Starts empty and is always replaced by the percent-encoded URL below before it is used.
        string protocolFile = string.Empty;
        // These replacements must run in this order. For example, "Liver (UnityEngine.Transform)"
        // becomes "Liver_(UnityEngine.Transform)" after the space step and then "Liver" once the
        // suffix is removed. Running the parenthesis steps first would instead leave
        // "Liver__UnityEngine.Transform_".
        parser_local = parser_local.Replace(" ", "_");
        // Commas become underscores like spaces, so "a, b" becomes "a__b".
        parser_local = parser_local.Replace(",", "_");
        // Removes the suffix a Transform shows when turned into a string. The match depends on the
        // leading space having already become an underscore.
        parser_local = parser_local.Replace("_(UnityEngine.Transform)", string.Empty);
        // Square brackets are dropped entirely. Characters not handled here, such as dots or
        // slashes, pass through unchanged into the file name.
        parser_local = parser_local.Replace("[", string.Empty);
        parser_local = parser_local.Replace("]", string.Empty);
        // Example: "Stomach (cut-out)" becomes "Stomach_(cut-out)" after the space step,
        // "Stomach__cut-out)" here, "Stomach__cut-out_" after the next line and
        // "Stomach__cut_out_" after the hyphen step.
        parser_local = parser_local.Replace("(", "_");
        parser_local = parser_local.Replace(")", "_");
        parser_local = parser_local.Replace("-", "_");
        string fileName = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("file:///", Application.persistentDataPath), "/images_digestive"), "/"), parser_local), ".jpg");
        // Only spaces coming from persistentDataPath can remain at this point, because the name's
        // spaces were already replaced. They are written as %20 so that WWW receives a valid file
        // URL.
        protocolFile = fileName.Replace(" ", "%20");
        // Plain file-system path to the same file, used for the existence check and the write. It
        // must match the folder created in Start.
        string fileNameCheck = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.persistentDataPath, "/images_digestive"), "/"), parser_local), ".jpg");
        // Once a file exists it is always loaded from disk, and url_extra_img is ignored, so a
        // stored image is not fetched again by this method.
        if (File.Exists(fileNameCheck))
        {
            // Reads the cached file through WWW as well, so both branches end with a finished WWW
            // whose texture SHOW_EXTRA_IMAGE can read.
            extra_image = new WWW(protocolFile);
            // Yields one frame at a time until the request completes, keeping the rest of the
            // application responsive while the file loads.
            while (!extra_image.isDone)
                yield return null;
            // Reached only after the local load has finished.
            SHOW_EXTRA_IMAGE();
        }
        else
        {
            // Download path: the object argument is coerced to a string and used directly as the
            // request address.
            extra_image = new WWW((string)RuntimeServices.Coerce(url_extra_img, typeof(string)));
            // Waits frame by frame in the same way as the cached branch.
            while (!extra_image.isDone)
                yield return null;
            // Writes to the cache only when the request reported no error and returned at least
            // one byte. A failed or empty response is therefore not stored, and the next selection
            // of this part tries the network again.
            if (string.IsNullOrEmpty(extra_image.error) && extra_image.bytes != null && extra_image.bytes.Length > 0)
                File.WriteAllBytes(fileNameCheck, extra_image.bytes);
            // Runs whether or not the download succeeded; success only decides whether the cache
            // file was written.
            SHOW_EXTRA_IMAGE();
        }
    }

    /// <summary>
    /// Passes the finished request's texture, together with the handler field by ref, to
    /// SkinTest.SET_EXTRA_IMAGE, then releases the request. It expects extra_image to be a
    /// completed request, which both EXTRA_IMAGE branches ensure by waiting on isDone first.
    /// </summary>
    private void SHOW_EXTRA_IMAGE()
    {
        (MENU.GetComponent(typeof(SkinTest)) as SkinTest).SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
        // Disposed only after its texture has been handed on. extra_image must not be read again
        // until the next EXTRA_IMAGE run assigns a new request.
        extra_image.Dispose();
    }

    /// <summary>
    /// Empty body, so calling it has no effect.
    /// </summary>
    public virtual void Main()
    {
    }
}
