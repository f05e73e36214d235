/*
 * Translates an endocrine-system part name into the localized label stored on the Lang component
 * of the scene object named "MultiLang". On every call DECODER_LANG finds that object and saves it
 * and the requested name into the public fields. It then compares the name against a chain of
 * exact, case-sensitive keys and returns the matching Lang field, or "none". Start, Update and
 * Main are empty virtual hooks.
 */
using UnityEngine;
using System;

[Serializable]
public class DECODER_ENDOCRINE__ : MonoBehaviour {
	/// <summary>
	/// Overwritten with the requested part name at the start of every DECODER_LANG call, so it only
	/// ever reflects the latest lookup.
	/// </summary>
	public string CT;
	/// <summary>
	/// Reassigned on each call from GameObject.Find, and null when no active object named
	/// "MultiLang" exists.
	/// </summary>
	public GameObject COM_;

	// Use this for initialization
	public virtual void Start () {

	}

	// Update is called once per frame
	public virtual void Update () {

	}

	/// <summary>
	/// Returns the localized label for partName, taking the first equal key in top-to-bottom order.
	/// A missing MultiLang object only throws once a key matches; a null or unknown name returns
	/// "none" either way.
	/// </summary>
	public virtual string DECODER_LANG (string partName)
	{
		COM_ = GameObject.Find ("MultiLang");

		CT = partName;
		// Keys come in groups: a capitalized group name such as "Glandula Pinealis", followed by
		// lower-case per-side entries ending in ", L" or ", R", each with its own Lang field.
		if (CT == "Endocrine System") {
						return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_Endocrine_System;
		} else if (CT == "Glandula Pinealis") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_Glandula_Pinealis;
		} else if (CT == "glandula pinealis (Pineal Gland), L") {
				// Left and right entries differ only in the suffix: ", L" returns the field ending
				// Gland__L and ", R" the field ending Gland__R.
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_glandula_pinealis_Pineal_Gland__L;
		} else if (CT == "glandula pinealis (Pineal Gland), R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_glandula_pinealis_Pineal_Gland__R;
		} else if (CT == "Glandula Suprarenalis") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_Glandula_Suprarenalis;
		} else if (CT == "glandula suprarenalis (Adrenal Gland), L") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_glandula_suprarenalis_Adrenal_Gland__L;
		} else if (CT == "glandula suprarenalis (Adrenal Gland), R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_glandula_suprarenalis_Adrenal_Gland__R;
		} else if (CT == "Glandula Pituitaria") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_Glandula_Pituitaria;
		} else if (CT == "hypophysis glandula pituitaria (Pituitary Gland), L") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_hypophysis_glandula_pituitaria_Pituitary_Gland__L;
		} else if (CT == "infundibulun, L") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_infundibulun_L;		
		} else if (CT == "neurohypophysis, L") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_neurohypophysis_L;
		} else if (CT == "pars distalis, L") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_pars_distalis_L;
		} else if (CT == "pars intermedialis, L") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_pars_intermedialis_L;
		} else if (CT == "pars tubelaris, L") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_pars_tubelaris_L;
		} else if (CT == "hypophysis glandula pituitaria (Pituitary Gland), R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_hypophysis_glandula_pituitaria_Pituitary_Gland__R;
		} else if (CT == "infundibulun, R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_infundibulun_R;		
		} else if (CT == "neurohypophysis, R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_neurohypophysis_R;
		} else if (CT == "pars distalis, R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_pars_distalis_R;
		} else if (CT == "pars intermedialis, R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_pars_intermedialis_R;
		} else if (CT == "pars tubelaris, R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_pars_tubelaris_R;		
		} else if (CT == "Testis") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_Testis;
		} else if (CT == "testis, L") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_testis_L;
		} else if (CT == "testis, R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_testis_R;
		} else if (CT == "Glandula Thyroidea") {
				// "Glandula Thyroidea" and "glandula thyroidea" differ only in case and map to
				// Endocrine_System_Glandula_Thyroidea and Endocrine_System_glandula_thyroidea
				// respectively.
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_Glandula_Thyroidea;
		} else if (CT == "glandua parathyroidea inferior, R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_glandua_parathyroidea_inferior_R;
		} else if (CT == "glandula parathyroidea inferior, L") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_glandula_parathyroidea_inferior_L;
		} else if (CT == "glandula parathyroidea superior, L") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_glandula_parathyroidea_superior_L;
		} else if (CT == "glandula parathyroidea superior R") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_glandula_parathyroidea_superior_R;
		} else if (CT == "glandula thyroidea") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_glandula_thyroidea;
		} else if (CT == "Pancreas") {
				return ((Lang)COM_.GetComponent (typeof(Lang))).Endocrine_System_Pancreas;
		} else {
				// Any name not listed above, including null, yields this literal string rather
				// than null.
				return ("none");
		}
	}

	/// <summary>
	/// Empty virtual method with no caller in this class; overriding it in a subclass leaves
	/// DECODER_LANG unchanged.
	/// </summary>
	public virtual void Main () {
	}
}
