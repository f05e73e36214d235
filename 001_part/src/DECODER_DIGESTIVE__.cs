/*
 * Translates a digestive-system part name into the localized label held by the Lang component on
 * the scene object named "MultiLang". DECODER_LANG does all the work: each call looks that object
 * up again and stores it and the requested name in the public fields. It then walks an if/else
 * chain of exact, case-sensitive string comparisons and returns the matching Lang field, or the
 * literal "none" when nothing matches. Start, Update and Main are empty virtual hooks.
 */
using UnityEngine;
using System;

[Serializable]
public class DECODER_DIGESTIVE__ : MonoBehaviour {
	/// <summary>
	/// Holds the part name of the most recent DECODER_LANG call; it is overwritten at the start of
	/// every call, so a value set in the Inspector does not survive a lookup.
	/// </summary>
	public string CT;
	/// <summary>
	/// Reassigned on every DECODER_LANG call rather than once in Start, so it always refers to
	/// whatever active object carries the name "MultiLang" at call time.
	/// </summary>
	public GameObject COM_;

	// Use this for initialization
	public virtual void Start () {

	}

	// Update is called once per frame
	public virtual void Update () {

	}

	/// <summary>
	/// Returns the localized label for partName. The comparisons run top to bottom and the first
	/// equal key wins. Because string == is ordinal and case-sensitive, "Colon" and "colon" are
	/// separate keys, and a null partName matches nothing and falls through to "none".
	/// </summary>
	public virtual string DECODER_LANG (string partName)
	{
		// GameObject.Find returns null when no active object has this name. The lookup itself does
		// not fail then, but any branch that matches throws a NullReferenceException at
		// COM_.GetComponent, while unmatched names still return "none".
		COM_ = GameObject.Find ("MultiLang");

		// The comparisons below read CT, not partName, and the copy leaves the last requested name
		// visible to other scripts and the Inspector.
		CT = partName;
		// Each branch fetches the Lang component again with GetComponent and casts it. Nothing is
		// cached across branches or calls, so a change to the Lang component on MultiLang is seen
		// on the next call.
		if (CT == "Digestive System") {
						return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_Digestive_System;
		} else if (CT == "Stomach") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_Stomach;
		} else if (CT == "duodenum") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_duodenum;
		} else if (CT == "duodenum (cut-out)") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_duodenum__cut_out_;
		} else if (CT == "duodenum layer 1") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_duodenum_layer_1;	
		} else if (CT == "duodenum layer 2") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_duodenum_layer_2;	
		} else if (CT == "duodenum layer 3") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_duodenum_layer_3;	
		} else if (CT == "duodenum layer 4") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_duodenum_layer_4;
		} else if (CT == "esophagus") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_esophagus;
		} else if (CT == "esophagus (cut-out)") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_esophagus__cut_out_;
		} else if (CT == "esophagus muscel layer 1") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_esophagus_muscel_layer_1;
		} else if (CT == "esophagus muscle layer 2") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_esophagus_muscle_layer_2;
		} else if (CT == "esophagus muscle layer 3") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_esophagus_muscle_layer_3;
		} else if (CT == "esophagus layer 4") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_esophagus_layer_4;
		} else if (CT == "stomach") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_stomach;
		} else if (CT == "stomach (cut-out)") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_stomach__cut_out_;
		} else if (CT == "stomach muscle layer 1") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_stomach_muscle_layer_1;
		} else if (CT == "stomach muscle layer 2") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_stomach_muscle_layer_2;
		} else if (CT == "stomach muscle layer 3") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_stomach_muscle_layer_3;
		} else if (CT == "stomach layer 1") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_stomach_layer_1;	
		} else if (CT == "stomach layer 2") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_stomach_layer_2;	
		} else if (CT == "Colon") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_colon;
		} else if (CT == "colon") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_colon2;
		} else if (CT == "colon (cut-out)") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_colon__cut_out_;
		} else if (CT == "colon muscle layer 1") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_colon_muscle_layer_1;
		} else if (CT == "colon muscle layer 2") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_colon_muscle_layer_2;
		} else if (CT == "colon muscle layer 3") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_colon_muscle_layer_3;
		} else if (CT == "colon layer") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_colon_layer;
		} else if (CT == "rectum (cut-out)") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_rectum__cut_out_;
		} else if (CT == "rectum layer 1") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_rectum_layer_1;
		} else if (CT == "rectum layer 2") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_rectum_layer_2;
		} else if (CT == "rectum layer 3") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_rectum_layer_3;
		} else if (CT == "Liver") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_Liver;
		} else if (CT == "liver") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_liver;
		} else if (CT == "liver coronary ligament") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_liver_coronary_ligament;
		} else if (CT == "liver falciform ligament") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_liver_falciform_ligament;
		} else if (CT == "liver hepatorenal portion of coronary ligament") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_liver_hepatorenal_portion_of_coronary_ligament;
		} else if (CT == "liver left triangular ligament") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_liver_left_triangular_ligament;
		} else if (CT == "liver ligamentum venosum") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_liver_ligamentum_venosum;
		} else if (CT == "liver right triangular ligament") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_liver_right_triangular_ligament;
		} else if (CT == "pancreas") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_pancreas;
		} else if (CT == "small intestine") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_small_intestine;
		} else if (CT == "spleen") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_spleen;
		} else if (CT == "upper digestive system") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_upper_digestive_system;
		} else if (CT == "upper respiratory system") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_upper_respiratory_system;
		} else if (CT == "vesica biliaris") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_vesica_biliaris;
		} else if (CT == "ductus choledochus") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_ductus_choledochus;
		} else if (CT == "ductus cysticus") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_ductus_cysticus;
		} else if (CT == "ductus hepaticus communis") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_ductus_hepaticus_communis;
		} else if (CT == "ductus hepaticus dexter") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_ductus_hepaticus_dexter;
		} else if (CT == "ductus hepaticus sinister") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_ductus_hepaticus_sinister;
		} else if (CT == "ductus pancreaticus") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_ductus_pancreaticus;
		} else if (CT == "ductus pancreaticus accessorius") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Digestive_system_ductus_pancreaticus_accessorius;
		} else {
				return ("none");
		}
	}

	/// <summary>
	/// Empty virtual method that nothing in this class calls; a subclass can override it without
	/// affecting DECODER_LANG.
	/// </summary>
	public virtual void Main () {
}}
