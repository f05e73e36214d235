/*
 * Translates a fixed set of anatomical part labels, mostly blood vessels, heart parts and body
 * regions, into display text read from a shared Lang component. Another component calls
 * DECODER_LANG with a part label. The method looks up the scene object named "MultiLang", stores
 * the label in CT, and walks one long chained conditional until a label equals the input exactly.
 * It then returns the matching Lang member, or "none" when nothing matches. Start and Update have
 * empty bodies, so nothing runs until DECODER_LANG is called, and no call order is needed beyond
 * the "MultiLang" object existing at that moment.
 */
using UnityEngine;

/// <summary>
/// Unity serializes this component's public fields CT and COM_, so they appear in the Inspector.
/// Both are overwritten on every DECODER_LANG call, so values typed into the Inspector have no
/// effect on any result.
/// </summary>
[System.Serializable]

public class DECODER_CARDIOVASCULAR__ : MonoBehaviour
{
	/// <summary>
	/// Holds the part label from the most recent DECODER_LANG call; every test in the chain
	/// compares against this field, not the parameter. It keeps that label after the method
	/// returns, so other code holding this component can read the last label decoded. With two
	/// decoded labels in a row, such as "Arm, L" then "Heart", it ends up holding "Heart".
	/// </summary>
	public new string CT;
	/// <summary>
	/// Reference to the scene object named "MultiLang" whose Lang component supplies every returned
	/// string. It is looked up again on each DECODER_LANG call rather than once at start-up, so it
	/// follows that object if it is replaced between calls.
	/// </summary>
	public GameObject COM_;
	  
	// Use this for initialization
	public new virtual void Start ()
	{
	    
	}
	// Update is called once per frame
	public new virtual void Update ()
	{
	
	}
	
	//switch/case декодер названий анатомических структур
	public new virtual string DECODER_LANG(string partName)
	{
	  // GameObject.Find searches the loaded scene by exact name on every call and returns only
	  // active objects; if none is found, COM_ becomes null. The conditional operator evaluates
	  // only the branch it selects. So an input that matches no label still returns "none" without
	  // touching COM_. A matching input dereferences COM_ and reads a member of its Lang
	  // component, so "MultiLang" must be active and carry a Lang component whenever a known label
	  // is passed.
	  COM_ = GameObject.Find("MultiLang");
	  
	  // The label is copied into the CT field before the chain runs, because every comparison
	  // below reads CT. Setting it first is what makes the tests see the current input and not the
	  // label from an earlier call.
	  CT = partName;
	  
	  // One nested conditional expression. C# groups ?: from the right, so each test's else-branch
	  // is the rest of the chain: tests run top to bottom, and the first label equal to CT decides
	  // the result. A later entry that repeats an earlier label is therefore never reached.
	  // Comparison is string ==, which is exact and case-sensitive, including spaces and commas.
	  // For example, "Lungs" fails the tests for "Lungs, L" and "Lungs, R" and is caught by the
	  // "Lungs" test, while "lungs" matches nothing and returns "none". A null label equals no
	  // literal, so it also returns "none". The chosen Lang member is read at call time, so any
	  // change made to it on the Lang component shows up on the next call.
	  return 
	  
	  CT == "Arteries"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries 
	  
	  :

	  CT == "aa. metatarsae dorsalis, L"
	  
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_metatarsae_dorsalis_L 
	  
	  : 
	  
	  CT == "aa. metatarsae dorsalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_metatarsae_dorsalis_R 
	  
	  :

	  CT == "Lungs, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Lung_L 
	  
	  : 

	  CT == "Lungs, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Lung_R 
	  
	  :

	  CT == "Lungs"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Lungs 
	  
	  :

	  CT == "a. mesenterica inferior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_mesenterica_inferior 
	  
	  : 
	  CT == "a. superior thyroid, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_superior_thyroid_L 
	  
	  :
	  
	  CT == "a. superior thyroid, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_superior_thyroid_R 
	  
	  : 
	  
	  CT == "v. truncus thyrolingvofacialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_truncus_thyrolingvofacialis 
	  
	  :
	  
	  CT == "v. truncus thyrolingvofacialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_truncus_thyrolingvofacialis_R 
	  
	  : 
	  
	  CT == "v. inferiaor labial, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_inferior_labial_R 
	  
	  :

	  CT == "v. infraorbitalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_infraorbitalis_R 
	  
	  :

	  CT == "v. inferiaor labial, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_inferior_labial_L 
	  
	  :

	  CT == "a. dorsal digital, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_dorsal_digital_L 
	  
	  :

	  CT == "Cirkulatory System"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Circulatory_System 
	  
	  :

	  CT == "Arms"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arms 

        : CT == "Arteries, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries_L 
	  
	  :

	  CT == "Arteries, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries_R 
	  
	  :

	  CT == "a. polySurface1457, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_polySurface1457_L 
	  
	  :

	  CT == "a. polySurface1458, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_polySurface1458_L 
	  
	  :

	  CT == "a. polySurface1459, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_polySurface1459_L 
	  
	  :

	  CT == "a. polySurface1460, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_polySurface1460_L 

        : CT == "v. basilica, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_basillica_R 
	  
	  :

	  CT == "v. basilica, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_basillica_L_R 
	  
	  :

	  CT == "Veins, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins_L 
	  
	  :

	  CT == "Veins, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins_R 
	  
	  :

	  CT == "Arm, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arm_L 
	  
	  :

	  CT == "Arteries"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries 

        : CT == "a. acromialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_acromialis_L 
	  
	  : 
	  CT == "a. acromialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_acromialis_L 
	  
	  :

	  CT == "a. axillaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_axillaris_L 
	  
	  :

	  CT == "a. brachialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_brachialis_L 
	  
	  :

	  CT == "a. carpeus palmaris radialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_carpeus_palmaris_radialis_L 
	  
	  :

	  CT == "a. carpeus palmaris ulnaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_carpeus_palmaris_ulnaris_L 
	  
	  :
	  
	  CT == "a. circumflex anterior humeral, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_anterior_humeral_L 
	  
	  :

	  CT == "a. circumflex posterior humeral, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_posterior_humeral_L 
	  
	  : 

	  CT == "a. circumflex scapulae, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_scapulae_L 
	  
	  :

	  CT == "a. clavicularis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_clavicularis_L 
	  
	  :

	  CT == "a. colateralis ulnaris inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_colateralis_ulnaris_inferior_L 
	  
	  :

	  CT == "a. collateralis medialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_collateralis_medialis_L 
	  
	  :
	  
	  CT == "a. collateralis radialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_collateralis_radialis_L 
	  
	  :

	  CT == "a. collateralis ulnaris superior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_collateralis_ulnaris_superior_L 
	  
	  :

	  CT == "a. deep palmar arch, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_deep_palmar_arch_L 
	  
	  :

	  CT == "a. deltoideus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_deltoideus_L 
	  
	  :

	  CT == "a. dorsal metacarpal, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_dorsal_metacarpal_L 
	  
	  :

	  CT == "a. interrossea anterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_interrossea_anterior_L 
	  
	  :

	  CT == "a. palmar metacarpal, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_palmar_metacarpal_L 
	  
	  :

	  CT == "a. pectoralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_pectoralis_L 
	  
	  :

	  CT == "a. princeps pollicis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_princeps_pollicis_L 
	  
	  :

	  CT == "a. profunda brachii, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_profunda_brachii_L 
	  
	  :

	  CT == "a. proper palmar digital, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_proper_palmar_digital_L 
	  
	  :

	  CT == "a. radial dorsal carpal branch, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_radial_dorsal_carpal_branch_L 
	  
	  :

	  CT == "a. radialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_radialis_L 
	  
	  :
	  
	  CT == "a. recurrens interossea, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_recurrens_interossea_L 
	  
	  :

	  CT == "a. recurrens radialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_recurrens_radialis_L 
	  
	  :

	  CT == "a. recurrens ulnaris anterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_recurrens_ulnaris_anterior_L 
	  
	  :

	  CT == "a. recurrens ulnaris communis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_recurrens_ulnaris_communis_L 
	  
	  :

	  CT == "a. recurrens ulnaris posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_recurrens_ulnaris_posterior_L 
	  
	  :

	  CT == "a. subscapularis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_subscapularis_L 
	  
	  :

	  CT == "a. superficial palmar arch, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_superficial_palmar_arch_L 
	  
	  :

	  CT == "a. suprascapularis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_suprascapularis_L 
	  
	  :

	  CT == "a. thoracica lateralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_thoracica_lateralis_L 
	  
	  :
	  
	  CT == "a. thoracica superior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_thoracica_superior_L 
	  
	  :

	  CT == "a. thoracoacromialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_thoracoacromialis_L 
	  
	  :

	  CT == "a. transversa cervicis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_transversa_cervicis_L 
	  
	  :

	  CT == "a. ulnar dorsal carpal branch, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_ulnar_dorsal_carpal_branch_L 
	  
	  :

	  CT == "a. ulnar superficial branch, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_ulnar_superficial_branch_L 
	  
	  :

	  CT == "a. ulnaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_ulnaris_L 

        : CT == "Veins"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins 

        : CT == "v. acromialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_acromialis_L 
	  
	  :

	  CT == "v. axillaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_axillaris_L 
	  
	  :

	  CT == "v. brachialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_brachialis_L 
	  
	  :

	  CT == "v. cephalica, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_cephalica_L 
	  
	  :

	  CT == "v. circumflex anterior humeral, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_circumflex_anterior_humeral_L 
	  
	  :

	  CT == "v. circumflex posterior humeral, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_circumflex_posterior_humeral_L 
	  
	  :

	  CT == "v. clavicularis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_clavicularis_L 
	  
	  :

	  CT == "v. common palmar digital, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_common_palmar_digital_L 
	  
	  :

	  CT == "v. deep palmar venous arch, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_deep_palmar_venous_arch_L 
	  
	  :

	  CT == "v. deep palmar venous arch, L1"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_deep_palmar_venous_arch_L 
	  
	  :

	  CT == "v. deltoideus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_deltoideus_L 
	  
	  :

	  CT == "v. digital, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_digital_L 
	  
	  :

	  CT == "v. dorsal digital, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_dorsal_digital_L 
	  
	  :

	  CT == "v. dorsal metacarpal, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_dorsal_metacarpal_L 
	  
	  :

	  CT == "v. dorsal venous arch, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_dorsal_venous_arch_L 
	  
	  :
	  
	  CT == "v. mediana antebrachii, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_mediana_antebrachii_L 
	  
	  :

	  CT == "v. mediana cubiti, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_mediana_cubiti_L 
	  
	  :

	  CT == "v. palmar metacarpal, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_palmar_metacarpal_L 
	  
	  :

	  CT == "v. pectoralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_pectoralis_L 
	  
	  :

	  CT == "v. radialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_radialis_L 
	  
	  :

	  CT == "v. scapularis dorsalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_scapularis_dorsalis_L 
	  
	  :

	  CT == "v. subscapularis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_subscapularis_L 
	  
	  :

	  CT == "v. superficial venous palmar arch, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superficial_venous_palmar_arch_L 
	  
	  :

	  CT == "v. superficial venous palmar arch, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superficial_venous_palmar_arch_R 
	  
	  :

	  CT == "v. suprascapularis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_suprascapularis_L 
	  
	  :

	  CT == "v. thoracica lateralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thoracica_lateralis_L 
	  
	  :

	  CT == "v. thoracoacromialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thoracoacromialis_L 
	  
	  :

	  CT == "v. thoracoepigastrica, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thoracoepigastrica_L 
	  
	  :

	  CT == "v. toracodorsalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_toracodorsalis_L 
	  
	  :

	  CT == "v. ulnaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_ulnaris_L 

        : CT == "Arm, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arm_R 
	  
	  :

	  CT == "Arteries"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries 

        : CT == "a. axillaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_axillaris_R 
	  
	  :

	  CT == "a. brachialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_brachialis_R 
	  
	  :

	  CT == "a. carpeus palmaris radialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_carpeus_palmaris_radialis_R 
	  
	  :

	  CT == "a. carpeus palmaris ulnaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_carpeus_palmaris_ulnaris_R 
	  
	  :

	  CT == "a. circumflex anterior humeral, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_anterior_humeral_R 
	  
	  :

	  CT == "a. circumflex posterior humeral, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_posterior_humeral_R 
	  
	  :

	  CT == "a. circumflex scapulae, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_scapulae_R 
	  
	  :

	  CT == "a. clavicularis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_clavicularis_R 
	  
	  :

	  CT == "a. colateralis ulnaris inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_colateralis_ulnaris_inferior_R 
	  
	  :

	  CT == "a. collateralis medialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_collateralis_medialis_R 
	  
	  :

	  CT == "a. collateralis radialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_collateralis_radialis_R 
	  
	  :

	  CT == "a. collateralis ulnaris superior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_collateralis_ulnaris_superior_R 
	  
	  :

	  CT == "a. deep palmar arch, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_deep_palmar_arch_R 
	  
	  :

	  CT == "a. deltoideus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_deltoideus_R 
	  
	  :

	  CT == "a. dorsal digital, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_dorsal_digital_R 
	  
	  :
	  
	  CT == "a. dorsal metacarpal, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_dorsal_metacarpal_R 
	  
	  :

	  CT == "a. interrossea anterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_interrossea_anterior_R 
	  
	  :

	  CT == "a. palmar metacarpal, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_palmar_metacarpal_R 
	  
	  :

	  CT == "a. pectoralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_pectoralis_R 
	  
	  :

	  CT == "a. polySurface1445, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_polySurface1445_R 
	  
	  :

	  CT == "a. polySurface1447, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_polySurface1447_R 
	  
	  :

	  CT == "a. polySurface1449, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_polySurface1449_R 
	  
	  :

	  CT == "a. polySurface1451, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_polySurface1451_R 
	  
	  :

	  CT == "a. princeps pollicis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_princeps_pollicis_R 
	  
	  :
	  
	  CT == "a. profunda brachii, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_profunda_brachii_R 
	  
	  :

	  CT == "a. proper palmar digital, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_proper_palmar_digital_R 
	  
	  :

	  CT == "a. radial dorsal carpal branch, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_radial_dorsal_carpal_branch_R 
	  
	  :

	  CT == "a. radialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_radialis_R 
	  
	  :

	  CT == "a. recurrens interossea, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_recurrens_interossea_R 
	  
	  :

	  CT == "a. recurrens radialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_recurrens_radialis_R 
	  
	  :

	  CT == "a. recurrens ulnaris anterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_recurrens_ulnaris_anterior_R 
	  
	  :

	  CT == "a. recurrens ulnaris communis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_recurrens_ulnaris_communis_R 
	  
	  :

	  CT == "a. recurrens ulnaris posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_recurrens_ulnaris_posterior_R 
	  
	  :

	  CT == "a. subscapularis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_subscapularis_R 
	  
	  :

	  CT == "a. superficial palmar arch, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_superficial_palmar_arch_R 
	  
	  :

	  CT == "a. suprascapularis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_suprascapularis_R 
	  
	  :

	  CT == "a. thoracica lateralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_thoracica_lateralis_R 
	  
	  :

	  CT == "a. thoracica superior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_thoracica_superior_R 
	  
	  :

	  CT == "a. thoracoacromialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_thoracoacromialis_R 
	  
	  :

	  CT == "a. transversa cervicis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_transversa_cervicis_R 
	  
	  :

	  CT == "a. ulnar dorsal carpal branch, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_ulnar_dorsal_carpal_branch_R 
	  
	  :

	  CT == "a. ulnar superficial branch, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_ulnar_superficial_branch_R 
	  
	  :

	  CT == "a. ulnaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_ulnaris_R 

        : CT == "Veins"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins 

        : CT == "v. acromialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_acromialis_R 
	  
	  :
	  
	  CT == "v. axillaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_axillaris_R 
	  
	  :

	  CT == "v. brachialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_brachialis_R 
	  
	  :

	  CT == "v. cephalica, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_cephalica_R 
	  
	  :

	  CT == "v. circumflex anterior humeral, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_circumflex_anterior_humeral_R 
	  
	  :

	  CT == "v. circumflex posterior humeral, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_circumflex_posterior_humeral_R 
	  
	  :

	  CT == "v. clavicularis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_clavicularis_R 
	  
	  :

	  CT == "v. common palmar digital, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_common_palmar_digital_R 
	  
	  :

	  CT == "v. deep palmar venous arch, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_deep_palmar_venous_arch_R 
	  
	  :

	  CT == "v. deep palmar venous arch, R1"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_deep_palmar_venous_arch_R 
	  
	  :

	  CT == "v. deltoideus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_deltoideus_R 
	  
	  :

	  CT == "v. digital, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_digital_R 
	  
	  :

	  CT == "v. dorsal digital, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_dorsal_digital_R 
	  
	  :

	  CT == "v. dorsal metacarpal, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_dorsal_metacarpal_R 
	  
	  :
	  
	  CT == "v. dorsal venous arch, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_dorsal_venous_arch_R 
	  
	  :

	  CT == "v. mediana antebrachii, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_mediana_antebrachii_R 
	  
	  :

	  CT == "v. mediana cubiti, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_mediana_cubiti_R 
	  
	  :

	  CT == "v. palmar metacarpal, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_palmar_metacarpal_R 
	  
	  :

	  CT == "v. pectoralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_pectoralis_R 
	  
	  :

	  CT == "v. radialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_radialis_R 
	  
	  :

	  CT == "v. scapularis dorsalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_scapularis_dorsalis_R 
	  
	  :

	  CT == "v. subscapularis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_subscapularis_R 
	  
	  :

	  CT == "v. suprascapularis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_suprascapularis_R 
	  
	  :

	  CT == "v. thoracica lateralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thoracica_lateralis_R 
	  
	  :

	  CT == "v. thoracoacromialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thoracoacromialis_R 
	  
	  :

	  CT == "v. thoracoepigastrica, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thoracoepigastrica_R 
	  
	  :

	  CT == "v. thorasica superior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thorasica_superior_R 
	  
	  :

	  CT == "v. thorasica superior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thorasica_superior_L 
	  
	  :

	  CT == "v. toracodorsalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_toracodorsalis_R 
	  
	  :

	  CT == "v. ulnaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_ulnaris_R 

        : CT == "Head"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Head 

        : CT == "Arteries, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries_L 

        : CT == "a. alveolaris inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_alveolaris_inferior_L 
	  
	  :

	  CT == "a. alveolaris superior posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_alveolaris_superior_posterior_L 
	  
	  :

	  CT == "a. auricular, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_auricular_L 
	  
	  :


	  CT == "a. buccal, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_buccal_L 
	  
	  :

	  CT == "a. carotis interna, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_carotis_interna_L 
	  
	  :

	  CT == "a. cerebellaris inferior anterior AICA, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebellaris_inferior_anterior_AICA_L 
	  
	  :

	  CT == "a. cerebellaris inferior posterior PICA, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebellaris_inferior_posterior_PICA_L 
	  
	  :

	  CT == "a. cerebellaris superior SCA, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebellaris_superior_SCA_L 
	  
	  :

	  CT == "a. cerebri anterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebri_anterior_L 
	  
	  :

	  CT == "a. cerebri media, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebri_media_L 
	  
	  :

	  CT == "a. cerebri posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebri_posterior_L 
	  
	  :

	  CT == "a. common carotid, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_common_carotid_L 
	  
	  :

	  CT == "a. communicans posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_communicans_posterior_L 
	  
	  :

	  CT == "a. external carotid, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_external_carotid_L 
	  
	  :

	  CT == "a. facial, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_facial_L 
	  
	  :

	  CT == "a. incisiva, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_incisiva_L 
	  
	  :

	  CT == "a. inferior labial, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_inferior_labial_L 
	  
	  :

	  CT == "a. infraorbitalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_infraorbitalis_L 
	  
	  :

	  CT == "a. lingual, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_lingual_L 
	  
	  :

	  CT == "a. masseterica, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_masseterica_L 
	  
	  :

	  CT == "a. maxillaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_maxillaris_L 
	  
	  :

	  CT == "a. meningea media, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_meningea_media_L 
	  
	  :

	  CT == "a. mentalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_mentalis_L 
	  
	  :

	  CT == "a. milohyoid, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_milohyoid_L 
	  
	  :

	  CT == "a. occipital, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_occipital_L 
	  
	  :

	  CT == "a. ophtalmica, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_ophtalmica_L 
	  
	  :

	  CT == "a. pharyngea ascendens, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_pharyngea_ascendens_L 
	  
	  :

	  CT == "a. pontine, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_pontine_L 
	  
	  :

	  CT == "a. pterygoidei, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_pterygoidei_L 
	  
	  :

	  CT == "a. sphenopalatina, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_sphenopalatina_L 
	  
	  :

	  CT == "a. spinal posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_spinal_posterior_L 
	  
	  :

	  CT == "a. submental, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_submental_L 
	  
	  :

	  CT == "a. superficial temporal, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_superficial_temporal_L 
	  
	  :

	  CT == "a. superior labial, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_superior_labial_L 
	  
	  :

	  CT == "a. temporales profundae, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_temporales_profundae_L 
	  
	  :
	  
	  CT == "a. vertebralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_vertebralis_L 
	  
	  :

	  CT == "Arteries, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries_R 
	  
	  :

	  CT == "a. alveolaris inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_alveolaris_inferior_R 
	  
	  :

	  CT == "a. alveolaris superior posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_alveolaris_superior_posterior_R 
	  
	  :

	  CT == "a. auricular, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_auricular_R 
	  
	  :

	  CT == "a. buccal, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_buccal_R 
	  
	  :

	  CT == "a. carotis interna, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_carotis_interna_R 
	  
	  :

	  CT == "a. cerebellaris inferior anterior AICA, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebellaris_inferior_anterior_AICA_R 
	  
	  :

	  CT == "a. cerebellaris inferior posterior PICA, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebellaris_inferior_posterior_PICA_R 
	  
	  :

	  CT == "a. cerebellaris superior SCA, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebellaris_superior_SCA_R 
	  
	  :

	  CT == "a. cerebri anterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebri_anterior_R 
	  
	  :

	  CT == "a. cerebri media, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebri_media_R 
	  
	  :

	  CT == "a. cerebri posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cerebri_posterior_R 
	  
	  :

	  CT == "a. common carotid, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_common_carotid_R 
	  
	  :

	  CT == "a. communicans posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_communicans_posterior_R 
	  
	  :

	  CT == "a. external carotid, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_external_carotid_R 
	  
	  :

	  CT == "a. facial, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_facial_R 
	  
	  :

	  CT == "a. incisiva, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_incisiva_R 
	  
	  :

	  CT == "a. inferior labial, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_inferior_labial_R 
	  
	  :

	  CT == "a. infraorbitalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_infraorbitalis_R 
	  
	  :

	  CT == "a. lingual, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_lingual_R 
	  
	  :

	  CT == "a. masseterica, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_masseterica_R 
	  
	  :

	  CT == "a. maxillaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_maxillaris_R 
	  
	  :

	  CT == "a. meningea media, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_meningea_media_R 
	  
	  :

	  CT == "a. mentalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_mentalis_R 
	  
	  :

	  CT == "a. milohyoid, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_milohyoid_R 
	  
	  :

	  CT == "a. occipital, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_occipital_R 
	  
	  :

	  CT == "a. ophtalmica, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_ophtalmica_R 
	  
	  :

	  CT == "a. pharyngea ascendens, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_pharyngea_ascendens_R 
	  
	  :

	  CT == "a. pontine, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_pontine_R 
	  
	  :

	  CT == "a. pterygoidei, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_pterygoidei_R 
	  
	  :

	  CT == "a. sphenopalatina, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_sphenopalatina_R 
	  
	  :

	  CT == "a. spinal anterior"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_spinal_anterior 
	  
	  :

	  CT == "a. spinal posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_spinal_posterior_R 
	  
	  :

	  CT == "a. submental, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_submental_R 
	  
	  :

	  CT == "a. superficial temporal, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_superficial_temporal_R 
	  
	  :

	  CT == "a. superior labial, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_superior_labial_R 
	  
	  :

	  CT == "a. temporales profundae, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_temporales_profundae_R 
	  
	  :
	  
	  CT == "a. vertebralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_vertebralis_R 

        : CT == "Veins, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins_L 
	  
	  :

	  CT == "v. alveolaris inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_alveolaris_inferior_L 
	  
	  :

	  CT == "v. alveolaris superior posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_alveolaris_superior_posterior_L 
	  
	  :

	  CT == "v. auricularis posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_auricularis_posterior_L 
	  
	  :

	  CT == "v. cavernous sinus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_cavernous_sinus_L 
	  
	  :

	  CT == "v. facialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_facialis_L 
	  
	  :

	  CT == "v. inferior ophthalmic, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_inferior_ophthalmic_L 
	  
	  :

	  CT == "v. inferior petrosal sinus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_inferior_petrosal_sinus_L 
	  
	  :

	  CT == "v. infraorbitalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_infraorbitalis_L 
	  
	  :

	  CT == "v. jugularis anterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_jugularis_anterior_L 
	  
	  :

	  CT == "v. jugularis externa, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_jugularis_externa_L 
	  
	  :

	  CT == "v. jugularis interna, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_jugularis_interna_L 
	  
	  :

	  CT == "v. lingualis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_lingualis_L 
	  
	  :

	  CT == "v. marginal sinus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_marginal_sinus_L 
	  
	  :

	  CT == "v. maxillaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_maxillaris_L 
	  
	  :

	  CT == "v. occipital sinus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_occipital_sinus_L 
	  
	  :

	  CT == "v. occipitalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_occipitalis_L 
	  
	  :

	  CT == "v. posterior division, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_posterior_division_L 
	  
	  :

	  CT == "v. posterior division, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_posterior_devision_R 
	  
	  :

	  CT == "v. pterygoid plexus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_pterygoid_plexus_L 
	  
	  :

	  CT == "v. retromandibularis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_retromandibularis_L 
	  
	  :
	  
	  CT == "v. sigmoid sinus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_sigmoid_sinus_L 
	  
	  :

	  CT == "v. sphenoparietal sinus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_sphenoparietal_sinus_L 
	  
	  :
	  
	  CT == "v. submental, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_submental_L 
	  
	  :

	  CT == "v. superior labial, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superior_labial_L 
	  
	  :

	  CT == "v. superior ophthalmic, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superior_ophthalmic_L 
	  
	  :

	  CT == "v. superior petrosal sinus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superior_petrosal_sinus_L 
	  
	  :

	  CT == "v. superior thyroid, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superior_thyroid_L 
	  
	  :

	  CT == "v. temporalis superficialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_temporalis_superficialis_L 
	  
	  :

	  CT == "v. transverse sinus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_transverse_sinus_L 
	  
	  :

	  CT == "v. vertebralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_vertebralis_L 

        : CT == "Veins, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins_R 
	  
	  :

	  CT == "v. alveolaris inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_alveolaris_inferior_R 
	  
	  :

	  CT == "v. alveolaris superior posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_alveolaris_superior_posterior_R 
	  
	  :

	  CT == "v. auricularis posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_auricularis_posterior_R 
	  
	  :

	  CT == "v. cavernous sinus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_cavernous_sinus_R 
	  
	  :

	  CT == "v. facialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_facialis_R 
	  
	  :

	  CT == "v. inferior ophthalmic, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_inferior_ophthalmic_R 
	  
	  :
	  
	  CT == "v. inferior ophthalmic, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_inferior_ophthalmic_R 
	  
	  :

	  CT == "v. jugularis anterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_jugularis_anterior_R 
	  
	  :

	  CT == "v. jugularis externa, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_jugularis_externa_R 
	  
	  :

	  CT == "v. jugularis interna, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_jugularis_interna_R 
	  
	  :

	  CT == "v. lingualis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_lingualis_R 
	  
	  :

	  CT == "v. marginal sinus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_marginal_sinus_R 
	  
	  :

	  CT == "v. maxillaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_maxillaris_R 
	  
	  :

	  CT == "v. occipital sinus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_occipital_sinus_R 
	  
	  :
	  
	  CT == "v. occipitalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_occipitalis_R 
	  
	  :

	  CT == "v. pterygoid plexus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_pterygoid_plexus_R 
	  
	  :

	  CT == "v. retromandibularis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_retromandibularis_R 
	  
	  :

	  CT == "v. sigmoid sinus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_sigmoid_sinus_R 
	  
	  :

	  CT == "v. sphenoparietal sinus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_sphenoparietal_sinus_R 
	  
	  :

	  CT == "v. submental, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_submental_R 
	  
	  :

	  CT == "v. superior labial, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superior_labial_R 
	  
	  :

	  CT == "v. superior ophthalmic, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superior_ophthalmic_R 
	  
	  :

	  CT == "v. superior petrosal sinus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superior_petrosal_sinus_R 
	  
	  :

	  CT == "v. superior saggital sinus"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superior_saggital_sinus 
	  
	  :

	  CT == "v. superior thyroid, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_superior_thyroid_R 
	  
	  :
	  
	  CT == "v. temporalis superficialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_temporalis_superficialis_R 
	  
	  :

	  CT == "v. transverse sinus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_transverse_sinus_R 
	  
	  :

	  CT == "v. vertebralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_vertebralis_R 
	  
	  :

	  CT == "v. basilar plexus"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_basilar_plexus 
	  
	  :

	  CT == "v. cerebri magna"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_cerebri_magna 
	  
	  :

	  CT == "v. inferior saggital"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_inferior_saggital 
	  
	  :
	  
	  CT == "v. sinus intercavernosus anterior"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_sinus_intercavernosus_anterior 
	  
	  :

	  CT == "v. sinus intercavernosus posterior"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_sinus_intercavernosus_posterior 
	  
	  :

	  CT == "v. sinus rectus"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_sinus_rectus 
	  
	  :

	  CT == "a. basilaris"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_basilaris 
	  
	  :
	  
	  CT == "a. communicans anterior"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_communicans_anterior 

        : CT == "Legs"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Legs 

        : CT == "Leg, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Leg_L 

        : CT == "Arteries"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries 

        : CT == "a. arcuata pedis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_arcuata_pedis_L 
	  
	  :

	  CT == "a. arcus plantaris profundus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_arcus_plantaris_profundus_L 
	  
	  :

	  CT == "a. circumflex lateral, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_lateral_L 
	  
	  :
	  
	  CT == "a. circumflex lateral, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_lateral_L 
	  
	  :

	  CT == "a. circumflex lateral, L (descending branch)"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_lateral_L__descending_branch_ 
	  
	  :

	  CT == "a. circumflex lateral, L (descending_branch)"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_lateral_L__descending_branch_ 
	  
	  :
	  
	  CT == "a. digitales plantaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_digitales_plantaris_L 
	  
	  :

	  CT == "a. dorsalis pedis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_dorsalis_pedis_L 
	  
	  :

	  CT == "a. femoralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_femoralis_L 
	  
	  :

	  CT == "a. genus descendens, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_descendens_L 
	  
	  :

	  CT == "a. genus descendens, L (ramus saphenous)"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_descendens_L__ramus_saphenous_ 
	  
	  :

	  CT == "a. genus descendens, L (ramus articularis)"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_descendens_ramus_articularis__L 
	  
	  :
	  
	  CT == "a. genus inferiores lateralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_inferiores_lateralis_L 
	  
	  :

	  CT == "a. genus inferiores medialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_inferiores_medialis_L 
	  
	  :

	  CT == "a. genus media, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_media_L 
	  
	  :

	  CT == "a. genus superiores lateralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_superiores_lateralis_L 
	  
	  :

	  CT == "a. genus superiores medialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_superiores_medialis_L 
	  
	  :

	  CT == "a. peronea fibularis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_peronea_fibularis_L 
	  
	  :

	  CT == "a. plantaris lateralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_plantaris_lateralis_L 
	  
	  :

	  CT == "a. plantaris medialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_plantaris_medialis_L 
	  
	  :
	  
	  CT == "a. poplitea, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_poplitea_L 
	  
	  :

	  CT == "a. profunda femoris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_profunda_femoris_L 
	  
	  :

	  CT == "a. profunda femoris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_profunda_femoris_L 
	  
	  :

	  CT == "a. tarsalis lateralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_tarsalis_lateralis_L 
	  
	  :

	  CT == "a. tibialis anterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_tibialis_anterior_L 
	  
	  :

	  CT == "a. tibialis posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_tibialis_posterior_L 
	  
	  :

	  CT == "aa. digitales dorsalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_digitales_dorsalis_L 
	  
	  :

	  CT == "aa. metatarsae plantaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_metatarsae_plantaris_L 
	  
	  :
	  
	  CT == "aa. perforantes, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_perforantes_L 
	  
	  :

	  CT == "aa. perforantes, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_perforantes_L 
	  
	  :

	  CT == "aa. rete articulare genus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_rete_articulare_genus_L 

        : CT == "Veins"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins 
	  
	  :

	  CT == "v. arcuata pedis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_arcuata_pedis_L 
	  
	  :

	  CT == "v. arcus plantaris profundus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_arcus_plantaris_profundus_L 
	  
	  :

	  CT == "v. circumflex lateral, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_circumflex_lateral_L 
	  
	  :
	  
	  CT == "v. circumflex lateral, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_circumflex_lateral_L 
	  
	  :

	  CT == "v. circumflex medial, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_circumflex_medial_L 
	  
	  :

	  CT == "v. femoralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_femoralis_L 
	  
	  :

	  CT == "v. genus inferiores lateralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_genus_inferiores_lateralis_L 
	  
	  :

	  CT == "v. genus inferiores medialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_genus_inferiores_medialis_L 
	  
	  :

	  CT == "v. genus superiores lateralis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_genus_superiores_lateralis_L 
	  
	  :

	  CT == "v. genus superiores medialis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_genus_superiores_medialis_L 
	  
	  :

	  CT == "v. peronea, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_peronea_L 
	  
	  :

	  CT == "v. poplitea, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_poplitea_L 
	  
	  :

	  CT == "v. profunda femoris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_profunda_femoris_L 
	  
	  :
	  
	  CT == "v. profunda femoris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_profunda_femoris_L 
	  
	  :

	  CT == "v. saphaena parva, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_saphaena_parva_L 
	  
	  :

	  CT == "v. saphena magna, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_saphena_magna_L 
	  
	  :

	  CT == "v. tibialis anterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_tibialis_anterior_L 
	  
	  :

	  CT == "v. tibialis posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_tibialis_posterior_L 
	  
	  :

	  CT == "vv. digitales dorsalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_digitales_dorsalis_L 
	  
	  :

	  CT == "vv. digitales plantaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_digitales_plantaris_L 
	  
	  :

	  CT == "vv. metatarsae dorsalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_metatarsae_dorsalis_L 
	  
	  :

	  CT == "vv. metatarsae plantaris, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_metatarsae_plantaris_L 
	  
	  :
	  
	  CT == "vv. perforantes, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_perforantes_L 
	  
	  :

	  CT == "vv. perforantes, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_perforantes_L 
	  
	  :

	  CT == "vv. rete articulare genus, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_rete_articulare_genus_L 

        : CT == "Leg, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Leg_R 
	  
	  :

	  CT == "Arteries"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries 

        : CT == "a. arcuata pedis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_arcuata_pedis_R 
	  
	  :

	  CT == "a. arcus plantaris profundus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_arcus_plantaris_profundus_R 
	  
	  :

	  CT == "a. circumflex lateral, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_lateral_R 
	  
	  :
	  
	  CT == "a. circumflex lateral, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_lateral_R 
	  
	  :

	  CT == "a. circumflex lateral, R (descending branch)"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_lateral_R__descending_branch_ 
	  
	  :

	  CT == "a. circumflex lateral, R (descending_branch)"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_lateral_R__descending_branch_ 
	  
	  :

	  CT == "a. circumflex medial, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_medial_R 
	  
	  :

	  CT == "a. circumflex medial, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_Circumflex_medial_L 
	  
	  :

	  CT == "a. circumflex medial, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_circumflex_medial_R 
	  
	  :
	  
	  CT == "a. digitales plantaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_digitales_plantaris_R 
	  
	  :

	  CT == "a. dorsalis pedis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_dorsalis_pedis_R 
	  
	  :

	  CT == "a. femoralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_femoralis_R 
	  
	  :

	  CT == "a. genus descendens, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_descendens_R 
	  
	  :

	  CT == "a. genus descendens, R (ramus articularis)"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_descendens_R__ramus_articularis_ 
	  
	  :

	  CT == "a. genus descendens, R (ramus saphenous)"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_descendens_R__ramus_saphenous_ 
	  
	  :

	  CT == "a. genus inferiores lateralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_inferiores_lateralis_R 
	  
	  :

	  CT == "a. genus inferiores medialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_inferiores_medialis_R 
	  
	  :

	  CT == "a. genus media, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_media_R 
	  
	  :

	  CT == "a. genus superiores lateralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_superiores_lateralis_R 
	  
	  :

	  CT == "a. genus superiores medialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_genus_superiores_medialis_R 
	  
	  :

	  CT == "a. peronea fibularis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_peronea_fibularis_R 
	  
	  :

	  CT == "a. plantaris lateralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_plantaris_lateralis_R 
	  
	  :

	  CT == "a. plantaris medialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_plantaris_medialis_R 
	  
	  :
	  
	  CT == "a. poplitea, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_poplitea_R 
	  
	  :

	  CT == "a. profunda femoris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_profunda_femoris_R 
	  
	  :

	  CT == "a. profunda femoris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_profunda_femoris_R 
	  
	  :

	  CT == "a. tarsalis lateralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_tarsalis_lateralis_R 
	  
	  :

	  CT == "a. tibialis anterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_tibialis_anterior_R 
	  
	  :

	  CT == "a. tibialis posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_tibialis_posterior_R 
	  
	  :

	  CT == "aa. digitales dorsalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_digitales_dorsalis_R 
	  
	  :

	  CT == "aa. metatarsae plantaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_metatarsae_plantaris_R 
	  
	  :
	  
	  CT == "aa. perforantes, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_perforantes_R 
	  
	  :

	  CT == "aa. perforantes, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_perforantes_R 
	  
	  :

	  CT == "aa. rete articulare genus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aa_rete_articulare_genus_R 

        : CT == "Veins"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins 

        : CT == "v. arcuata pedis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_arcuata_pedis_R 
	  
	  :

	  CT == "v. arcus plantaris profundus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_arcus_plantaris_profundus_R 
	  
	  :

	  CT == "v. circumflex lateral, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_circumflex_lateral_R 
	  
	  :
	  
	  CT == "v. circumflex lateral, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_circumflex_lateral_R 
	  
	  :

	  CT == "v. circumflex medial, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_circumflex_medial_R 
	  
	  :

	  CT == "v. femoralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_femoralis_R 
	  
	  :

	  CT == "v. genus inferiores lateralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_genus_inferiores_lateralis_R 
	  
	  :

	  CT == "v. genus inferiores medialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_genus_inferiores_medialis_R 
	  
	  :

	  CT == "v. genus superiores lateralis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_genus_superiores_lateralis_R 
	  
	  :

	  CT == "v. genus superiores medialis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_genus_superiores_medialis_R 
	  
	  :

	  CT == "v. peronea, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_peronea_R 
	  
	  :

	  CT == "v. poplitea, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_poplitea_R 
	  
	  :

	  CT == "v. profunda femoris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_profunda_femoris_R 
	  
	  :

	  CT == "v. profunda femoris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_profunda_femoris_R 
	  
	  :

	  CT == "v. saphaena parva, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_saphaena_parva_R 
	  
	  :

	  CT == "v. saphena magna, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_saphena_magna_R 
	  
	  :

	  CT == "v. tibialis anterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_tibialis_anterior_R 
	  
	  :

	  CT == "v. tibialis posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_tibialis_posterior_R 
	  
	  :

	  CT == "vv. digitales dorsalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_digitales_dorsalis_R 
	  
	  :

	  CT == "vv. digitales plantaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_digitales_plantaris_R 
	  
	  :

	  CT == "vv. metatarsae dorsalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_metatarsae_dorsalis_R 
	  
	  :

	  CT == "vv. metatarsae plantaris, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_metatarsae_plantaris_R 
	  
	  :
	  
	  CT == "vv. perforantes, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_perforantes_R 
	  
	  :

	  CT == "vv. perforantes, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_perforantes_R 
	  
	  :

	  CT == "vv. rete articulare genus, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_vv_rete_articulare_genus_R 

        : CT == "Thorax"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Thorax 
	  
	  :

	  CT == "Arteries, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries_L 

        : CT == "a. cervical profunda, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cervical_profunda_L 
	  
	  :

	  CT == "a. cervicalis ascendens, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cervicalis_ascendens_L 
	  
	  : 

	  CT == "a. epigastrica superior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_epigastrica_superior_L 
	  
	  :

	  CT == "a. intercostales anteriores, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_intercostales_anteriores_L 
	  
	  :

	  CT == "a. intercostalis suprema, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_intercostalis_suprema_L 
	  
	  :

	  CT == "a. musculophrenica, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_musculophrenica_L 
	  
	  : 

	  CT == "a. subclavian, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_subclavian_L 
	  
	  :

	  CT == "a. thoracica interna, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_thoracica_interna_L 
	  
	  :

	  CT == "a. thyroidea inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_thyroidea_inferior_L 
	  
	  :

	  CT == "a. truncus costocervicalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_truncus_costocervicalis_L 
	  
	  :

	  CT == "a. trunkus thyrocervicalis, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_trunkus_thyrocervicalis_L 
	  
	  :

	  CT == "Arteries, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries_R 
	  
	  :

	  CT == "a. cervical profunda, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cervical_profunda_R 
	  
	  :

	  CT == "a. cervicalis ascendens, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_cervicalis_ascendens_R 
	  
	  :

	  CT == "a. epigastrica superior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_epigastrica_superior_R 
	  
	  :

	  CT == "a. intercostales anteriores, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_intercostales_anteriores_R 
	  
	  :

	  CT == "a. intercostalis suprema, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_intercostalis_suprema_R 
	  
	  :

	  CT == "a. musculophrenica, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_musculophrenica_R 
	  
	  :

	  CT == "a. subclavian, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_subclavian_R 
	  
	  :
	  
	  CT == "a. thoracica interna, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_thoracica_interna_R 
	  
	  :
	  
	  CT == "a. thyroidea inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_thyroidea_inferior_R 
	  
	  :

	  CT == "a. truncus costocervicalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_truncus_costocervicalis_R 
	  
	  :

	  CT == "a. trunkus thyrocervicalis, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_trunkus_thyrocervicalis_R 

        : CT == "Heart"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Heart 

        : CT == "Arteries"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Arteries 

        : CT == "a. aorta base"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_aorta_base 
	  
	  :

	  CT == "a. aortic arch"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_a_aortic_arch 
	  
	  :

	  CT == "coronary vessels arteries"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_coronary_vessels_arteries 
	  
	  :
	  
	  CT == "pulmonary arteries, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_arteries_L 
	  
	  :

	  CT == "pulmonary arteries, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_arteries_R 
	  
	  :

	  CT == "pulmonary trunk"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_trunk 
	  
	  :

	  CT == "pulmonary trunk base"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_trunk_base 

        : CT == "Veins"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins 

        : CT == "coronary vessels veins"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_coronary_vessels_veins 
	  
	  :
	  
	  CT == "inferior vena cava base"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_inferior_vena_cava_base 
	  
	  :

	  CT == "pulmonary veins inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_veins_inferior_L 
	  
	  :

	  CT == "pulmonary veins inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_veins_inferior_R 
	  
	  :

	  CT == "pulmonary veins superior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_veins_superior_R 
	  
	  :

	  CT == "superior vena cava"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_superior_vena_cava 
	  
	  :

	  CT == "superior vena cava base"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_superior_vena_cava_base 

        : CT == "aortic valve"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_aortic_valve 
	  
	  :

	  CT == "conduction system"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_conduction_system 
	  
	  :

	  CT == "diaphragmatic surface"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_diaphragmatic_surface 
	  
	  :

	  CT == "left atrium"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_left_atrium 
	  
	  :

	  CT == "left atrium cut"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_left_atrium_cut 
	  
	  :

	  CT == "mitral valve"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_mitral_valve 
	  
	  :

	  CT == "pulmonary valve"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_valve 
	  
	  :

	  CT == "right atrium"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_right_atrium 
	  
	  :

	  CT == "right atrium cut"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_right_atrium_cut 
	  
	  :
	  
	  CT == "sternocostal surface"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_sternocostal_surface 
	  
	  :

	  CT == "tricuspid valve"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_tricuspid_valve 
	  
	  :

	  CT == "pulmonary arteries, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_arteries_L 
	  
	  :

	  CT == "pulmonary veins inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_veins_inferior_L 
	  
	  :

	  CT == "pulmonary veins superior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_veins_superior_L 
	  
	  :

	  CT == "pulmonary veins superior 2, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_veins_superior_second_L 
	  
	  :

	  CT == "pulmonary arteries, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_arteries_R 
	  
	  :

	  CT == "pulmonary veins inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_veins_inferior_R 
	  
	  :

	  CT == "pulmonary veins superior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_pulmonary_veins_superior_R 

        : CT == "Veins, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins_L 
	  
	  :

	  CT == "v. brachiocephalica, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_brachiocephalica_L 
	  
	  :
	  
	  CT == "v. epigastrica superior, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_epigastrica_superior_L 
	  
	  :
	  
	  CT == "v. intercostales anteriores, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_intercostales_anteriores_L 
	  
	  :

	  CT == "v. musculophrenica, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_musculophrenica_L 
	  
	  :

	  CT == "v. subclavia, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_subclavia_L 
	  
	  :

	  CT == "v. thoracica interna, L"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thoracica_interna_L 

	  :
	  	
        CT == "Veins, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_Veins_R 
	  
	  :

	  CT == "v. brachiocephalica, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_brachiocephalica_R 
	  
	  :

	  CT == "v. epigastrica superior, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_epigastrica_superior_R 
	  
	  :

	  CT == "v. intercostales anteriores, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_intercostales_anteriores_R 
	  
	  :

	  CT == "v. musculophrenica, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_musculophrenica_R 
	  
	  :

	  CT == "v. subclavia, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_subclavia_R 
	  
	  :

	  CT == "v. thoracica interna, R"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thoracica_interna_R 
	  :
	  
	  CT == "v. intercostalis superior"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_intercostalis_superior 
	  
	  :

	  CT == "v. polySurface1456"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_polySurface1456 
	  
	  :

	  CT == "v. polySurface1458"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_polySurface1458 
	  
	  :

	  CT == "v. thyroidea inferior"
	
	  ? COM_.GetComponent < Lang > ().Circulatory_system_ONE_v_thyroidea_inferior 
	  
	  :
	  
	  CT == "Arteries"
	
	 ? COM_.GetComponent < Lang > ().Cardiovascular_Two_Arteries 
	  
	  :

	  	
		CT == "a. colica dextra"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_colica_dextra 
	  
	  :

	  CT == "a. colica media"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_colica_media 
	  
	  :

	  CT == "a. colica sinistra"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_colica_sinistra 
	  
	  :

	  CT == "a. gastrica dextra"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_gastrica_dextra 
	  
	  :

	  CT == "a. gastrica sinistra"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_gastrica_sinistra 
	  
	  :

	  CT == "a. gastroduodenalis"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_gastroduodenalis 
	  
	  :
	  
	  CT == "a. hepatica communis"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_hepatica_communis 
	  
	  :

	  CT == "a. ileocolica"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_ileocolica 
	  
	  :

	  CT == "a. mesenterica superior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_mesenterica_superior 
	  
	  :

	  CT == "a. pancreatica dorsalis"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_pancreatica_dorsalis 
	  
	  :

	  CT == "a. pancreatica inferior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_pancreatica_inferior 
	  
	  :
	  
	  CT == "a. pancreatica magna"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_pancreatica_magna 
	  
	  :

	  CT == "a. pancreaticoduodenalis inferior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_pancreaticoduodenalis_inferior 
	  
	  :

	  CT == "a. pancreaticoduodenalis inferior anterior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_pancreaticoduodenalis_inferior_anterior 
	  
	  :

	  CT == "a. pancreaticoduodenalis inferior posterior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_pancreaticoduodenalis_inferior_posterior 
	  
	  :

	  CT == "a. pancreaticoduodenalis superior anterior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_pancreaticoduodenalis_superior_anterior 
	  
	  :
	  
	  CT == "a. pancreaticoduodenalis superior posterior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_pancreaticoduodenalis_superior_posterior 

	  :

	  CT == "a. prepancreatica"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_prepancreatica 
	  
	  :

	  CT == "a. sacralis mediana"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_sacralis_mediana 
	  
	  :

	  CT == "a. splenica"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_splenica 
	  
	  :

	  CT == "aa. jejunales & ileales"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_aa_jejunales___ileales 
	  
	  :
	  
	  CT == "aa. sigmoideae"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_aa_sigmoideae 
	  
	  :

	  CT == "Arteries, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_Arteries_L 
	  
	  :

	  CT == "a. circumflexa ilium superficialis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_circumflexa_ilium_superficialis_L 
	  
	  :

	  CT == "a. dorsalis penis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_dorsalis_penis_L 
	  
	  :

	  CT == "a. epigastrica inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_epigastrica_inferior_L 
	  
	  :
	  
	  CT == "a. epigastrica superficialis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_epigastrica_superficialis_L 
	  
	  :

	  CT == "a. gastroepiploica, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_gastroepiploica_L 
	  
	  :

	  CT == "a. glutea inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_glutea_inferior_L 
	  
	  :

	  CT == "a. glutea superior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_glutea_superior_L 
	  
	  :

	  CT == "a. iliaca communis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliaca_communis_L 
	  
	  :

	  CT == "a. iliaca externa, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliaca_externa_L 
	  
	  :

	  CT == "a. iliaca interna anterior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliaca_interna_anterior_L 
	  
	  :

	  CT == "a. iliaca interna posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliaca_interna_posterior_L 
	  
	  :
	  
	  CT == "a. iliaca interna, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliaca_interna_L 
	  
	  :

	  CT == "a. iliolumbalis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliolumbalis_L 
	  
	  :

	  CT == "a. obturatoria, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_obturatoria_L 
	  
	  :

	  CT == "a. profunda penis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_profunda_penis_L 
	  
	  :

	  CT == "a. pudenda interna, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_pudenda_interna_L 
	  
	  :

	  CT == "a. renalis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_renalis_L 
	  
	  :

	  CT == "a. sacralis lateralis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_sacralis_lateralis_L 
	  
	  :
	  
	  CT == "a. suprarenalis inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_suprarenalis_inferior_L 
	  
	  :

	  CT == "a. suprarenalis media, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_suprarenalis_media_L 
	  
	  :

	  CT == "a. testicularis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_testicularis_L 

        : CT == "Arteries, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_Arteries_R 
	  
	  :

	  CT == "a. circumflexa ilium superficialis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_circumflexa_ilium_superficialis_R 
	  
	  :

	  CT == "a. dorsalis penis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_dorsalis_penis_R 
	  
	  :

	  CT == "a. epigastrica inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_epigastrica_inferior_R 
	  
	  :
	  
	  CT == "a. epigastrica superficialis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_epigastrica_superficialis_R 
	  
	  :

	  CT == "a. gastroepiploica, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_gastroepiploica_R 
	  
	  :

	  CT == "a. glutea inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_glutea_inferior_R 
	  
	  :

	  CT == "a. glutea superior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_glutea_superior_R 
	  
	  :

	  CT == "a. hepatica propria - R. dexter"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_hepatica_propria__R_dexter 
	  
	  :

	  CT == "a. hepatica propria"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_hepatica_propria 
	  
	  :

	  CT == "a. hepatica propria - R. sinister"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_hepatica_propria__R_sinister 
	  
	  :

	  CT == "a. iliaca communis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliaca_communis_R 
	  
	  :

	  CT == "a. iliaca externa, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliaca_externa_R 
	  
	  :

	  CT == "a. iliaca interna anterior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliaca_interna_anterior_R 
	  
	  :

	  CT == "a. iliaca interna posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliaca_interna_posterior_R 
	  
	  :

	  CT == "a. iliaca interna, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliaca_interna_R 
	  
	  :

	  CT == "a. iliolumbalis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_iliolumbalis_R 
	  
	  :

	  CT == "a. obturatoria, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_obturatoria_R 
	  
	  :
	  
	  CT == "a. phrenica inferior R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_phrenica_inferior_R 
	  
	  :

	  CT == "a. phrenica inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_phrenica_inferior_R 
	  
	  :

	  CT == "a. phrenica inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_phrenica_inferior_L 
	  
	  :

	  CT == "a. profunda penis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_profunda_penis_R 
	  
	  :

	  CT == "a. pudenda interna, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_pudenda_interna_R 
	  
	  :

	  CT == "a. renalis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_renalis_R 
	  
	  :

	  CT == "a. sacralis lateralis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_sacralis_lateralis_R 
	  
	  :
	  
	  CT == "a. suprarenalis inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_suprarenalis_inferior_R 
	  
	  :

	  CT == "a. suprarenalis media, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_suprarenalis_media_R 
	  
	  :

	  CT == "a. testicularis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_testicularis_R 
	  
	  :

	  CT == "aa. lumbales, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_aa_lumbales_R 

        : CT == "anastomosis TC-SMA"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_anastomosis_TC_SMA 
	  
	  :

	  CT == "aorta"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_aorta 

        : CT == "Vein"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_Vein 

        : CT == "Veins, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_Veins_L 
	  
	  :

	  CT == "hepatic portal, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_hepatic_portal_L 
	  
	  :

	  CT == "v. circumflexa ilium superficialis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_circumflexa_ilium_superficialis_L 
	  
	  :

	  CT == "v. epigastrica inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_epigastrica_inferior_L 
	  
	  :
	  
	  CT == "v. epigastrica superficialis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_epigastrica_superficialis_L 
	  
	  :

	  CT == "v. gastrica, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_gastrica_L 
	  
	  :

	  CT == "v. gastroepiploica, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_gastroepiploica_L 
	  
	  :

	  CT == "v. glutea inferior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_glutea_inferior_L 
	  
	  :

	  CT == "v. glutea superior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_glutea_superior_L 
	  
	  :

	  CT == "v. hepatic, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_hepatic_L 
	  
	  :

	  CT == "v. iliaca externa, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliaca_externa_L 
	  
	  :

	  CT == "v. iliaca interna - ramus anterior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliaca_interna___ramus_anterior_L 
	  
	  :

	  CT == "v. iliaca interna ramus posterior, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliaca_interna_ramus_posterior_L 
	  
	  :

	  CT == "v. iliaca interna, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliaca_interna_L 
	  
	  :

	  CT == "v. iliaca interna, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliaca_interna_R 
	  
	  :

	  CT == "v. iliolumbalis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliolumbalis_L 
	  
	  :

	  CT == "v. lumbalis ascendens, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_lumbalis_ascendens_L 
	  
	  :
	  
	  CT == "v. obturatoria, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_obturatoria_L 
	  
	  :
	  
	  CT == "v. phrenica inferior L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_phrenica_inferior_L 
	  
	  :

	  CT == "v. pudenda interna, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_pudenda_interna_L 
	  
	  :

	  CT == "v. renalis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_renalis_L 
	  
	  :

	  CT == "v. sacralis lateralis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_sacralis_lateralis_L 
	  
	  :
	  
	  CT == "v. suprarenalis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_suprarenalis_L 
	  
	  :

	  CT == "v. testicularis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_testicularis_L 
	  
	  :
	  
	  CT == "vena iliaca communis, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_vena_iliaca_communis_L 
	  
	  :

	  CT == "vv. lumbales, L"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_vv_lumbales_L 

        : CT == "Veins, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_Veins_R 
	  
	  :

	  CT == "hepatic portal, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_hepatic_portal_R 
	  
	  :

	  CT == "v. circumflexa ilium superficialis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_circumflexa_ilium_superficialis_R 
	  
	  :

	  CT == "v. epigastrica inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_epigastrica_inferior_R 
	  
	  :
	  
	  CT == "v. epigastrica superficialis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_epigastrica_superficialis_R 
	  
	  :

	  CT == "v. gastrica, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_gastrica_R 
	  
	  :

	  CT == "v. gastroepiploica, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_gastroepiploica_R 
	  
	  :

	  CT == "v. glutea inferior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_glutea_inferior_R 
	  
	  :

	  CT == "v. glutea superior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_glutea_superior_R 
	  
	  :

	  CT == "v. hepatic, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_hepatic_R 
	  
	  :

	  CT == "v. iliaca communis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliaca_communis_R 
	  
	  :

	  CT == "v. iliaca externa, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliaca_externa_R 
	  
	  :

	  CT == "v. iliaca interna ramus anterior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliaca_interna_ramus_anterior_R 
	  
	  :

	  CT == "v. iliaca interna ramus posterior, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliaca_interna_ramus_posterior_R 
	  
	  :

	  CT == "v. iliolumbalis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_iliolumbalis_R 
	  
	  :

	  CT == "v. lumbalis ascendens, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_lumbalis_ascendens_R 
	  
	  :
	  
	  CT == "v. obturatoria, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_obturatoria_R 
	  
	  :
	  
	  CT == "v. phrenica inferior R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_phrenica_inferior_R 
	  
	  :

	  CT == "v. pudenda interna, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_pudenda_interna_R 
	  
	  :

	  CT == "v. renalis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_renalis_R 
	  
	  :

	  CT == "v. sacralis lateralis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_sacralis_lateralis_R 
	  
	  :
	  
	  CT == "v. suprarenalis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_suprarenalis_R 
	  
	  :

	  CT == "v. testicularis, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_testicularis_R 
	  
	  :

	  CT == "vv. lumbales, R"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_vv_lumbales_R 
	  
	  :
	  
	  CT == "v. azygos"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_azygos 
	  
	  :

	  CT == "v. cava inferior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_cava_inferior 
	  
	  :

	  CT == "v. cava inferior (base)"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_cava_inferior__base_ 
	  
	  :

	  CT == "v. colica dextra"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_colica_dextra 
	  
	  :

	  CT == "v. colica media"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_colica_media 
	  
	  :

	  CT == "v. colica sinistra"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_colica_sinistra 
	  
	  :

	  CT == "v. hemiazygos"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_hemiazygos 
	  
	  :

	  CT == "v. hemiazygos accesoria"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_hemiazygos_accesoria 
	  
	  :

	  CT == "v. hepatic, intermediate"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_hepatic__intermediate 
	  
	  :
	  
	  CT == "v. ileocolica"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_ileocolica 
	  
	  :

	  CT == "v. dorsalis penis"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_dorsalis_penis 
	  
	  :

	  CT == "v. lumbal ascendens anastomoses"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_lumbal_ascendens_anastomoses 
	  
	  :

	  CT == "v. mesenterica inferior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_mesenterica_inferior 
	  
	  :

	  CT == "v. mesenterica superior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_mesenterica_superior 
	  
	  :

	  CT == "v. pancreaticoduodenalis inferior anterior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_pancreaticoduodenalis_inferior_anterior 
	  
	  :

	  CT == "v. pancreaticoduodenalis inferior posterior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_pancreaticoduodenalis_inferior_posterior 
	  
	  :

	  CT == "v. pancreaticoduodenalis superior anterior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_pancreaticoduodenalis_superior_anterior 
	  
	  :

	  CT == "v. pancreaticoduodenalis superior posterior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_pancreaticoduodenalis_superior_posterior 
	  
	  :
	  
	  CT == "v. profunda penis"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_profunda_penis 
	  
	  :

	  CT == "v. rectalis superior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_rectalis_superior 
	  
	  :

	  CT == "a. rectalis superior"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_a_rectalis_superior 
	  
	  :

	  CT == "v. sacralis mediana"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_sacralis_mediana 
	  
	  :

	  CT == "v. splenica"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_v_splenica 
	  
	  :
	  
	  CT == "vena porte"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_vena_porte 
	  
	  :

	  CT == "vv. jejunales & ileales"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_vv_jejunales___ileales 
	  
	  :

	  CT == "vv. sigmoideae"
	
	  ? COM_.GetComponent < Lang > ().Cardiovascular_Two_vv_sigmoideae 

        : "none"


	  
	  ;
	 
	 
	}
}
