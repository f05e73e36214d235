/*
 * Looks up the display text for a urinary-system part. DECODER_LANG compares the given English
 * part name against a fixed list of names. It returns the matching member of the Lang component on
 * the scene object "MultiLang", or "none" when nothing matches. The only state is the last name
 * and object it looked up, and nothing runs per frame, so callers can use it at any time once
 * "MultiLang" exists.
 */
using UnityEngine;

[System.Serializable]
public class DECODER_UNINARY__ : MonoBehaviour
{   
	
	
	
	 /// <summary>
	 /// Holds the part name from the most recent DECODER_LANG call; each call overwrites it.
	 /// </summary>
	 public string CT;
	 /// <summary>
	 /// Fetched again on every DECODER_LANG call, so it follows whichever object is named
	 /// "MultiLang" at that moment.
	 /// </summary>
	 public GameObject COM_;
	public DECODER_UNINARY__()
	{
	}
	
	/// <summary>
	/// Start, Update and Main do nothing; all work happens on demand inside DECODER_LANG.
	/// </summary>
	public virtual void Start()
	{
		return;
	}

	
	public virtual void Update()
	{
		return;
	}

	
	/// <summary>
	/// Precondition: the scene must hold a GameObject named "MultiLang" with a Lang component,
	/// because the lookup dereferences both without a check.
	/// </summary>
	public virtual string DECODER_LANG(string partName)
	{
		COM_ = GameObject.Find("MultiLang");
		CT = partName;
		// Tests run top to bottom with exact, case-sensitive string equality, so the first equal
		// name wins and any spelling or casing difference falls through to "none". Example:
		// "Ureter, R" returns Lang.Uninary_System_Ureter_R, while "ureter, R" returns "none". A
		// new part needs both a name test here and a matching member on Lang.
		return (CT == "Urinary System") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System : ((CT == "Pyramides Renales, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pyramides_Renales_L : ((CT == "Renal Pyramid 1, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_1_L : ((CT == "Renal Pyramid 2, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_2_L : ((CT == "Renal Pyramid 3, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_3_L : ((CT == "Renal Pyramid 4, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_4_L : ((CT == "Renal Pyramid 5, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_5_L : ((CT == "Renal Pyramid 6, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_6_L : ((CT == "Renal Pyramid 7, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_7_L : ((CT == "Renal Pyramid 8, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_8_L : ((CT == "Pyramides Renales, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pyramides_Renales_R : ((CT == "Renal Pyramid 1, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_1_R : ((CT == "Renal Pyramid 2, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_2_R : ((CT == "Renal Pyramid 3, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_3_R : ((CT == "Renal Pyramid 4, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_4_R : ((CT == "Renal Pyramid 5, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_5_R : ((CT == "Renal Pyramid 6, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_6_R : ((CT == "Renal Pyramid 7, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_7_R : ((CT == "Renal Pyramid 8, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Pyramid_8_R : ((CT == "Glandula Suprarenalis (Adrenal Gland), L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Glandula_Suprarenalis_Adrenal_Gland__L : ((CT == "Glandula Suprarenalis (Adrenal Gland), R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Glandula_Suprarenalis_Adrenal_Gland__R : ((CT == "Renal Capsule Back, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Back_L : ((CT == "Renal Capsule Back, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Back_R : ((CT == "Renal Capsule Front, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Front_L : ((CT == "Renal Capsule Front, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Renal_Capsule_Front_R : ((CT == "Pelvis Renalis (Renal Pelvis), L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pelvis_Renalis__Renal_Pelvis__L : ((CT == "Pelvis Renalis (Renal Pelvis), R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Pelvis_Renalis__Renal_Pelvis__R : ((CT == "Ureter, L") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Ureter_L : ((CT == "Ureter, R") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Ureter_R : ((CT == "Urethra") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Urethra : ((CT == "Vesica Urinaria") ? ((Lang)COM_.GetComponent(typeof(Lang))).Uninary_System_Vesica_Urinaria : "none"))))))))))))))))))))))))))))));
	}
	
	public virtual void Main()
	{
		return;
	}
}
