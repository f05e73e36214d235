/*
 * Turns the internal name of a selected part into the text stored in one field of a Lang
 * component. Before any name is examined, it also passes a fixed help string from that same
 * component to the help system reached through the MainCamera object. All the work is in
 * DECODER_LANG: it finds the MultiLang object, sets the help label, copies the input into CT, then
 * walks one long if/else-if chain of exact string tests. It returns the field named by the first
 * test that matches, or a fixed fallback. The two public fields are the only state and are
 * rewritten on every call, so calls need no set-up order beyond both scene objects existing.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour the class lives as a component on a GameObject, so callers reach DECODER_LANG
/// through a reference to that component rather than by constructing it. Every member is public and
/// every method virtual, so a subclass can replace the lookup while callers keep the same
/// signature.
/// </summary>
public class DECODER_MUSCULAR__ : MonoBehaviour {
/// <summary>
/// Holds the name from the most recent DECODER_LANG call. It is written before any test runs and is
/// the value every test reads, so it keeps the last input even when the call ends in the fallback.
/// As a public field Unity also shows it in the Inspector.
/// </summary>
public string CT;	
	/// <summary>
	/// Reference to the object named MultiLang that carries the Lang component. Any value assigned
	/// here in the Inspector is replaced at the start of each DECODER_LANG call, because the method
	/// looks the object up again every time instead of reusing this field.
	/// </summary>
	public GameObject COM_;
/// <summary>
/// Empty, so nothing has to run when the component starts; the only things DECODER_LANG needs
/// beforehand are the two scene objects it finds by name.
/// </summary>
public virtual void  Start (){}
/// <summary>
/// Empty body, so the component has no per-frame work and acts only when other code calls
/// DECODER_LANG. The help label and the returned text change on those calls, not on frames.
/// </summary>
public virtual void  Update (){}
/// <summary>
/// Returns the label for the part named partName. It needs an active GameObject named MultiLang carrying
/// a Lang component and one named MainCamera carrying a MainCamera component; without either, a
/// member is read through a null reference and the call throws before any name is tested. Matching
/// uses C# string ==, which is whole-string, ordinal and case-sensitive: "Head" matches, while
/// "head" and "Head " do not. A null partName compares unequal to every literal and reaches the fallback
/// rather than throwing.
/// </summary>
public virtual string  DECODER_LANG ( string partName  ){

		// GameObject.Find matches the exact object name and returns only active objects. The
		// search is repeated on every call, and the next line throws if MultiLang is inactive,
		// renamed or missing.
		COM_ = GameObject.Find ("MultiLang");
		// Sets the help label before the name is looked at, so every call pushes the same Lang
		// field, whether or not the name turns out to be known. The path is to find the object
		// named MainCamera, take its MainCamera component, read HelpSystemScript and pass the text
		// to SetLabel. The text comes from the same Lang component that supplies the returned
		// label.
		GameObject .Find ("MainCamera").GetComponent<MainCamera>().HelpSystemScript.SetLabel(COM_.GetComponent<Lang>().SMALL_item_LMB_Orbit_Camera_RMB_Mouse_Scroll_Hide_Show);

// The chain compares CT, not the parameter, so this copy has to happen before the first test. It
// also leaves the last requested name readable on the component after the call returns.
CT =partName;
// Declared without a value. C# accepts the final return only because every path assigns it,
// including the closing else, so any branch added to the chain must assign LANG too.
string LANG;
		// Start of the lookup chain. Tests run top to bottom and stop at the first equal string,
		// so at most one assignment below executes per call, and a text tested twice takes the
		// label of the upper test. "Abdomen" is settled here after one comparison, while names
		// near the end of the chain go through several hundred failed comparisons first.
		if   (    CT ==  "Abdomen"){
				// Each branch fetches the Lang component from COM_ afresh. Only one branch body
				// runs, so a call does this GetComponent once here plus once for the help label,
				// and it returns whatever text the field holds at that moment.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Abdomen;
		}
else if   (    CT == "Neck" ){
// Whole-neck key without a side. It reads a field of its own, separate from the left and right
// neck fields tested below.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck ;
}
else if   (    CT ==   "Neck, L" ){
// Sided keys append a comma, one space and L or R to the base name. That spacing is part of the
// key, so "Neck,L" or "Neck , L" falls through to the fallback.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_L ;
}
else if   (    CT ==   "Neck anterior, L" ){
// Group keys nest by adding words, "Neck anterior" and then "Neck anterior deep". Each level is
// its own exact key with its own field, and no label is built from a parent's or a child's.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_anterior_L ;
}
else if   (    CT ==   "Neck anterior deep, L" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_anterior_deep_L ;
}
else if   (    CT ==   "m. longus capitis, L" ){
// The whole muscle's key ends in the bare side letter, and its pieces add a digit after it. "m.
// longus capitis, L" and "…, L1" to "…, L3" are four separate keys reading four separate fields.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_capitis_L ;
}
else if   (    CT ==   "m. longus capitis, L1" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_capitis_L1 ;
}
else if   (    CT ==   "m. longus capitis, L2" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_capitis_L2 ;
}
else if   (    CT ==   "m. longus capitis, L3" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_capitis_L3 ;
}
else if   (    CT ==   "m. longus coli, L" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_L ;
}
else if   (    CT ==   "m. longus colli, L1" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_colli_L1 ;
}
else if   (    CT ==   "m. longus colli, L2" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_colli_L2 ;
}
else if   (    CT ==   "m. longus colli, L3" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_colli_L3 ;
}
else if   (    CT ==   "m. longus colli, L4" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_colli_L4 ;
}
else if   (    CT ==   "m. longus colli, L5" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_colli_L5 ;
}
else if   (    CT ==   "m. longus colli, L6" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_colli_L6 ;
}
else if   (    CT ==   "m. longus colli, L7" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_colli_L7 ;
}
else if   (    CT ==   "m. longus colli, L8" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_colli_L8 ;
}
else if   (    CT ==   "m. longus colli, L9" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_colli_L9 ;
}
else if   (    CT ==   "m. longus colli, L10" ){
// The two-digit piece is matched as full text. "m. longus colli, L10" is not caught by the earlier
// "…, L1" test even though it shares that test's first characters, because == does no prefix or
// pattern matching; every piece number needs its own test.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_colli_L10 ;
}
else if   (    CT ==   "m. scalenus anterior, L" ){
// The three scalene muscles use the same whole-plus-pieces layout, with four pieces for the
// anterior, six for the medius and three for the posterior. Those counts come only from which keys
// are listed, not from any rule in the code.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_anterior_L ;
}
else if   (    CT ==   "m. scalenus anterior, L1" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_anterior_L1 ;
}
else if   (    CT ==   "m. scalenus anterior, L2" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_anterior_L2 ;
}
else if   (    CT ==   "m. scalenus anterior, L3" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_anterior_L3 ;
}
else if   (    CT ==   "m. scalenus anterior, L4" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_anterior_L4 ;
}
else if   (    CT ==   "m. scalenus medius, L" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_L ;
}
else if   (    CT ==   "m. scalenus medius, L1" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_L1 ;
}
else if   (    CT ==   "m. scalenus medius, L2" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_L2 ;
}
else if   (    CT ==   "m. scalenus medius, L3" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_L3 ;
}
else if   (    CT ==   "m. scalenus medius, L4" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_L4 ;
}
else if   (    CT ==   "m. scalenus medius, L5" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_L5 ;
}
else if   (    CT ==   "m. scalenus medius, L6" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_L6 ;
}
else if   (    CT ==   "m. scalenus posterior, L" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_posterior_L ;
}
else if   (    CT ==   "m. scalenus posterior, L1" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_posterior_L1 ;
}
else if   (    CT ==   "m. scalenus posterior, L2" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_posterior_L2 ;
}
else if   (    CT ==   "m. scalenus posterior, L3" ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_posterior_L3 ;
}
else if   (    CT ==   "m. rectus capitis anterior, L" ){
// A muscle listed without numbered keys, like this one, is known to the lookup only by its whole
// name. A caller sending a numbered piece of it, such as "…, L1", gets the fallback.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_rectus_capitis_anterior_L ;
}
else if   (    CT ==   "Neck anterior superficial, L"   ){
// Superficial anterior neck group. The muscles that follow are each a single left-side key with no
// numbered pieces.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_anterior_superficial_L ;
}
else if   (    CT ==   "m. digastric fibrous loop, L"  ){
// The fibrous loop has its own key and field, separate from "m. digastric, L" in the next test.
// Neither text equals the other, so swapping the two tests would not change any result.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_digastric_fibrous_loop_L ;
}
else if   (    CT ==   "m. digastric, L"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_digastric_L ;
}
else if   (    CT ==   "m. geniohyoideus, L"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_geniohyoideus_L ;
}
else if   (    CT ==   "m. hyoglossus, L"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_hyoglossus_L ;
}
else if   (    CT ==   "m. mylohyoid, L"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_mylohyoid_L ;
}
else if   (    CT ==   "m. platysma, L"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_platysma_L ;
}
else if   (    CT ==   "m. sternocleidomastoideus, L"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_sternocleidomastoideus_L ;
}
else if   (    CT ==   "m. sternohyoid, L"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_sternohyoid_L ;
}
else if   (    CT ==   "m. sternothyroideus, L"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_sternothyroideus_L ;
}
else if   (    CT ==   "m. stylohyoid, L"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_stylohyoid_L ;
}
else if   (    CT ==   "m. thyrohyoid, L"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_thyrohyoid_L ;
}
else if   (    CT ==   "m. omohyoid, L"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_omohyoid_L ;
}
else if   (    CT ==   "Neck posterior, L"  ){
// Posterior neck group. Its deep muscles come first with numbered pieces, four for levator
// scapulae, six for semispinalis capitis and four for semispinalis cervicis. Splenius capitis and
// the superficial group follow as single keys.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_posterior_L ;
}
else if   (    CT ==   "Neck posterior deep, L"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_posterior_deep_L ;
}
else if   (    CT ==   "m. levator scapulae, L"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_scapulae_L ;
}
else if   (    CT ==   "m. levator scapulae, L1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_scapulae_L1 ;
}
else if   (    CT ==   "m. levator scapulae, L2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_scapulae_L2 ;
}
else if   (    CT ==   "m. levator scapulae, L3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_scapulae_L3 ;
}
else if   (    CT ==   "m. levator scapulae, L4"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_scapulae_L4 ;
}
else if   (    CT ==   "m. semispinalis capitis, L"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_L ;
}
else if   (    CT ==   "m. semispinalis capitis, L1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_L1 ;
}
else if   (    CT ==   "m. semispinalis capitis, L2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_L2 ;
}
else if   (    CT ==   "m. semispinalis capitis, L3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_L3 ;
}
else if   (    CT ==   "m. semispinalis capitis, L4"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_L4 ;
}
else if   (    CT ==   "m. semispinalis capitis, L5"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_L5 ;
}
else if   (    CT ==   "m. semispinalis capitis, L6"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_L6 ;
}
else if   (    CT ==   "m. semispinalis cervicis, L"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_cervicis_L ;
}
else if   (    CT ==   "m. semispinalis cervicis, L1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_cervicis_L1 ;
}
else if   (    CT ==   "m. semispinalis cervicis, L2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_cervicis_L2 ;
}
else if   (    CT ==   "m. semispinalis cervicis, L3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_cervicis_L3 ;
}
else if   (    CT ==   "m. semispinalis cervicis, L4"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_cervicis_L4 ;
}
else if   (    CT ==   "m. splenius capitis, L"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_splenius_capitis_L ;
}
else if   (    CT ==   "Neck posterior superficial, L"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_posterior_superficial_L ;
}

////RIGHT////
else if   (    CT ==   "Neck, R"  ){
// The right neck repeats the left-neck keys with R in place of L and reads the matching _R fields.
// Each side is its own set of branches, so changing a left field has no effect on what a
// right-side name returns.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_R ;
}
else if   (    CT ==   "Neck anterior, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_anterior_R ;
}
else if   (    CT ==   "Neck anterior deep, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_anterior_deep_R ;
}
else if   (    CT ==   "m. longus capitis, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_capitis_R ;
}
else if   (    CT ==   "m. longus capitis, R1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_capitis_R1 ;
}
else if   (    CT ==   "m. longus capitis, R2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_capitis_R2 ;
}
else if   (    CT ==   "m. longus capitis, R3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_capitis_R3 ;
}
else if   (    CT ==   "m. longus coli, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R ;
}
else if   (    CT ==   "m. longus coli, R1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R1 ;
}
else if   (    CT ==   "m. longus coli, R2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R2 ;
}
else if   (    CT ==   "m. longus coli, R3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R3 ;
}
else if   (    CT ==   "m. longus coli, R4"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R4 ;
}
else if   (    CT ==   "m. longus coli, R5"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R5 ;
}
else if   (    CT ==   "m. longus coli, R6"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R6 ;
}
else if   (    CT ==   "m. longus coli, R7"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R7 ;
}
else if   (    CT ==   "m. longus coli, R8"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R8 ;
}
else if   (    CT ==   "m. longus coli, R9"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R9 ;
}
else if   (    CT ==   "m. longus coli, R10"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longus_coli_R10 ;
}
else if   (    CT ==   "m. scalenus anterior, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_anterior_R ;
}
else if   (    CT ==   "m. scalenus anterior, R1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_anterior_R1 ;
}
else if   (    CT ==   "m. scalenus anterior, R2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_anterior_R2 ;
}
else if   (    CT ==   "m. scalenus anterior, R3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_anterior_R3 ;
}
else if   (    CT ==   "m. scalenus anterior, R4"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_anterior_R4 ;
}
else if   (    CT ==   "m. scalenus medius, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_R ;
}
else if   (    CT ==   "m. scalenus medius, R1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_R1 ;
}
else if   (    CT ==   "m. scalenus medius, R2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_R2 ;
}
else if   (    CT ==   "m. scalenus medius, R3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_R3 ;
}
else if   (    CT ==   "m. scalenus medius, R4"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_R4 ;
}
else if   (    CT ==   "m. scalenus medius, R5"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_R5 ;
}
else if   (    CT ==   "m. scalenus medius, R6"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_medius_R6 ;
}
else if   (    CT ==   "m. scalenus posterior, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_posterior_R ;
}
else if   (    CT ==   "m. scalenus posterior, R1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_posterior_R1 ;
}
else if   (    CT ==   "m. scalenus posterior, R2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_posterior_R2 ;
}
else if   (    CT ==   "m. scalenus posterior, R3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_scalenus_posterior_R3 ;
}
else if   (    CT ==   "m. rectus capitis anterior, R"  ){
// Right rectus capitis anterior, like the left one, has only its whole-name key.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_rectus_capitis_anterior_R ;
}
else if   (    CT ==   "Neck anterior superficial, R"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_anterior_superficial_R ;
}
else if   (    CT ==   "m. digastric fibrous loop, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_digastric_fibrous_loop_R ;
}
else if   (    CT ==   "m. digastric, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_digastric_R ;
}
else if   (    CT ==   "m. geniohyoideus, R"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_geniohyoideus_R ;
}
else if   (    CT ==   "m. hyoglossus, R"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_hyoglossus_R ;
}
else if   (    CT ==   "m. mylohyoid, R"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_mylohyoid_R ;
}
else if   (    CT ==   "m. omohyoid, R"   ){
// On the right, omohyoid is tested before platysma rather than last as on the left. Every key here
// is distinct text, so the order within a side has no effect on which field a name reads.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_omohyoid_R ;
}
else if   (    CT ==   "m. platysma, R"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_platysma_R ;
}
else if   (    CT ==   "m. sternocleidomastoideus, R"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_sternocleidomastoideus_R ;
}
else if   (    CT ==   "m. sternohyoid, R"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_sternohyoid_R ;
}
else if   (    CT ==   "m. sternothyroideus, R"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_sternothyroideus_R ;
}
else if   (    CT ==   "m. stylohyoid, R"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_stylohyoid_R ;
}
else if   (    CT ==   "m. thyrohyoid, R"   ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_thyrohyoid_R ;
}
else if   (    CT ==   "Neck posterior, R"  ){
// Right posterior neck group, with the same piece counts as the left group: four, six and four.
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_posterior_R ;
}
else if   (    CT ==   "Neck posterior deep, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_posterior_deep_R ;
}
else if   (    CT ==   "m. levator scapulae, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_scapulae_R ;
}
else if   (    CT ==   "m. levator scapulae, R1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_scapulae_R1 ;
}
else if   (    CT ==   "m. levator scapulae, R2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_scapulae_R2 ;
}
else if   (    CT ==   "m. levator scapulae, R3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_scapulae_R3 ;
}
else if   (    CT ==   "m. levator scapulae, R4"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_scapulae_R4 ;
}
else if   (    CT ==   "m. semispinalis capitis, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_R ;
}
else if   (    CT ==   "m. semispinalis capitis, R1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_R1 ;
}
else if   (    CT ==   "m. semispinalis capitis, R2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_R2 ;
}
else if   (    CT ==   "m. semispinalis capitis, R3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_R3 ;
}
else if   (    CT ==   "m. semispinalis capitis, R4"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_R4 ;
}
else if   (    CT ==   "m. semispinalis capitis, R5"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_R5 ;
}
else if   (    CT ==   "m. semispinalis capitis, R6"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_capitis_R6 ;
}
else if   (    CT ==   "m. semispinalis cervicis, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_cervicis_R ;
}
else if   (    CT ==   "m. semispinalis cervicis, R1"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_cervicis_R1 ;
}
else if   (    CT ==   "m. semispinalis cervicis, R2"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_cervicis_R2 ;
}
else if   (    CT ==   "m. semispinalis cervicis, R3"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_cervicis_R3 ;
}
else if   (    CT ==   "m. semispinalis cervicis, R4"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_semispinalis_cervicis_R4 ;
}
else if   (    CT ==   "m. splenius capitis, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_splenius_capitis_R ;
}
else if   (    CT ==   "Neck posterior superficial, R"  ){
LANG =  COM_.GetComponent<Lang>().Muscular_UP_Neck_posterior_superficial_R ;
}
		else if   (    CT ==   "m. sternohyoid, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_sternohyoideus_R_;
		}
		else if   (    CT ==   "m. sternohyoid, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_sternohyoideus_L_;
		}
		else if   (    CT ==   "Muscular System"  ){
				// This top-level key reads a field with the Muscular_LOW_ prefix, while the torso
				// keys around it read Muscular_UP_ fields. Matching uses only the key text; the
				// field prefix just selects which stored string is returned.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_Muscular_Sys;
		}
		else if   (    CT ==   "Abdomen, L"  ){
				// Left abdomen group. Six single keys follow it, the transversalis fascia and five
				// muscles, and then the same six appear for the right side.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Abdomen_L;
		}
		else if   (    CT ==   "fascia transversalis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_fascia_transversalis_L;
		}
		else if   (    CT ==   "m. obliques externus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_obliques_externus_L;
		}
		else if   (    CT ==   "m. obliquus internus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_obliquus_internus_L;
		}
		else if   (    CT ==   "m. pyramidalis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pyramidalis_L;
		}
		else if   (    CT ==   "m. rectus abdominis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_rectus_abdominis_L;
		}
		else if   (    CT ==   "m. transversus abdominis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_transversus_abdominis_L;
		}
		else if   (    CT ==   "Abdomen, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Abdomen_R;
		}
		else if   (    CT ==   "fascia transversalis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_fascia_transversalis_R;
		}
		else if   (    CT ==   "m. obliques externus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_obliques_externus_R;
		}
		else if   (    CT ==   "m. obliquus internus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_obliquus_internus_R;
		}
		else if   (    CT ==   "m. pyramidalis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pyramidalis_R;
		}
		else if   (    CT ==   "m. rectus abdominis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_rectus_abdominis_R;
		}
		else if   (    CT ==   "m. transversus abdominis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_transversus_abdominis_R;
		}
		else if   (    CT ==   "Head"  ){
				// Whole-head key. The left and right head trees below each split into a deep
				// mastication group and superficial groups for the ear, the nose, the eyelid area,
				// the mouth and the scalp, each keyed by group name plus side.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Head;
		}
		//HEAD - LEFT
		else if   (    CT ==   "Head, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Head_L;
		}
		else if   (    CT ==   "deep, L"  ){
				// Keys such as "deep, L" carry a side but no region. Because the chain stops at
				// the first equal test, this branch supplies the label for any part whose name is
				// exactly "deep, L".
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_L;
		}
		else if   (    CT ==   "mastication, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mastication_L;
		}	
		else if   (    CT ==   "m. masseter profunda, L"  ){
				// The masseter is split into deep and superficial parts, each with its own key. No
				// test is written for an undivided masseter name, so such a name reaches the
				// fallback.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_masseter_profunda_L;
		}
		else if   (    CT ==   "m. masseter superficialis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_masseter_superficialis_L;
		}	
		else if   (    CT ==   "m. pterygoideus lateralis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pterygoideus_lateralis_L;
		}
		else if   (    CT ==   "m. pterygoideus medialis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pterygoideus_medialis_L;
		}
		else if   (    CT ==   "m. pterygoideus medialis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pterygoideus_medialis_L;
		}
		else if   (    CT ==   "m. temporalis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_temporalis_L;
		}
		else if   (    CT ==   "superficial, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_L;
		}
		else if   (    CT ==   "external ear, L"  ){
				// External ear group, followed by its three auricular muscles.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_external_ear_L;
		}
		else if   (    CT ==   "m. auricularious anterior, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_auricularious_anterior_L;
		}		
		else if   (    CT ==   "m. auricularis posterior, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_auricularis_posterior_L;
		}	
		else if   (    CT ==   "m. auricularis superior, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_auricularis_superior_L;
		}
		else if   (    CT ==   "external nose, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_external_nose_L;
		}
		else if   (    CT ==   "m. depresor septi nasi, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_depresor_septi_nasi_L;
		}
		else if   (    CT ==   "m. nasalis pars alaris, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_nasalis_pars_alaris_L;
		}
		else if   (    CT ==   "m. nasalis pars transversa, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_nasalis_pars_transversa_L;
		}
		else if   (    CT ==   "eyelid and eyebrew, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_eyelid_and_eyebrew_L;
		}		
		else if   (    CT ==   "m. corrugator suprercilii, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_corrugator_suprercilii_L;
		}	
		else if   (    CT ==   "m. depresor supercilii, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_depresor_supercilii_L;
		}	
		else if   (    CT ==   "m. orbicularis oculi, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_orbicularis_oculi_L;
		}
		else if   (    CT ==   "mouth, cheek and chin, L"  ){
				// This group key contains commas inside the name itself, as in "mouth, cheek and
				// chin, L". The code never splits the string, it only compares it whole, so the
				// extra commas need no special handling.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mouth_cheek_and_chin_L;
		}	
		else if   (    CT ==   "m. buccinator, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_buccinator_L;
		}
		else if   (    CT ==   "m. depressor anguli oris, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_depressor_anguli_oris_L;
		}
		else if   (    CT ==   "m. depressor labii inferioris, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_depressor_labii_inferioris_L;
		}
		else if   (    CT ==   "m. levator anguli oris, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_anguli_oris_L;
		}
		else if   (    CT ==   "m. levator labii superioris alaeque nasi, L"  ){
				// The longer "m. levator labii superioris alaeque nasi, L" is tested before "m.
				// levator labii superioris, L". Because == needs full equality, neither test can
				// catch the other's text, whatever their order.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_labii_superioris_alaeque_nasi_L;
		}
		else if   (    CT ==   "m. levator labii superioris, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_labii_superioris_L;
		}	
		else if   (    CT ==   "m. mentalis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_mentalis_L;
		}
		else if   (    CT ==   "m. risorius, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_risorius_L;
		}	
		else if   (    CT ==   "m. zygomaticus major, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_zygomaticus_major_L;
		}	
		else if   (    CT ==   "m. zygomaticus minor, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_zygomaticus_minor_L;
		}	
		else if   (    CT ==   "scalp, L"  ){
				// The scalp group and its one muscle end the left-head tree.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_scalp_L;
		}
		else if   (    CT ==   "m. occipitofrontalis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_occipitofrontalis_L;
		}
		

		//HEAD - RIGHT
		else if   (    CT ==   "Head, R"  ){
				// Right-head tree, with the same groups and muscles in the same order as the left,
				// each reading the _R field.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Head_R;
		}
		else if   (    CT ==   "deep, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_R;
		}
		else if   (    CT ==   "mastication, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mastication_R;
		}	
		else if   (    CT ==   "m. masseter profunda, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_masseter_profunda_R;
		}
		else if   (    CT ==   "m. masseter superficialis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_masseter_superficialis_R;
		}	
		else if   (    CT ==   "m. pterygoideus lateralis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pterygoideus_lateralis_R;
		}
		else if   (    CT ==   "m. pterygoideus medialis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pterygoideus_medialis_R;
		}
		else if   (    CT ==   "m. pterygoideus medialis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pterygoideus_medialis_R;
		}
		else if   (    CT ==   "m. temporalis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_temporalis_R;
		}
		else if   (    CT ==   "superficial, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_R;
		}
		else if   (    CT ==   "external ear, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_external_ear_R;
		}
		else if   (    CT ==   "m. auricularious anterior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_auricularious_anterior_R;
		}		
		else if   (    CT ==   "m. auricularis posterior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_auricularis_posterior_R;
		}	
		else if   (    CT ==   "m. auricularis superior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_auricularis_superior_R;
		}
		else if   (    CT ==   "external nose, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_external_nose_R;
		}
		else if   (    CT ==   "m. depresor septi nasi, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_depresor_septi_nasi_R;
		}
		else if   (    CT ==   "m. nasalis pars alaris, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_nasalis_pars_alaris_R;
		}
		else if   (    CT ==   "m. nasalis pars transversa, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_nasalis_pars_transversa_R;
		}
		else if   (    CT ==   "eyelid and eyebrew, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_eyelid_and_eyebrew_R;
		}		
		else if   (    CT ==   "m. corrugator suprercilii, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_corrugator_suprercilii_R;
		}	
		else if   (    CT ==   "m. depresor supercilii, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_depresor_supercilii_R;
		}	
		else if   (    CT ==   "m. orbicularis oculi, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_orbicularis_oculi_R;
		}
		else if   (    CT ==   "mouth, cheek and chin, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mouth_cheek_and_chin_R;
		}	
		else if   (    CT ==   "m. buccinator, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_buccinator_R;
		}
		else if   (    CT ==   "m. depressor anguli oris, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_depressor_anguli_oris_R;
		}
		else if   (    CT ==   "m. depressor labii inferioris, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_depressor_labii_inferioris_R;
		}
		else if   (    CT ==   "m. levator anguli oris, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_anguli_oris_R;
		}
		else if   (    CT ==   "m. levator labii superioris alaeque nasi, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_labii_superioris_alaeque_nasi_R;
		}
		else if   (    CT ==   "m. levator labii superioris, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_levator_labii_superioris_R;
		}	
		else if   (    CT ==   "m. mentalis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_mentalis_R;
		}	
		else if   (    CT ==   "m. risorius, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_risorius_R;
		}	
		else if   (    CT ==   "m. zygomaticus major, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_zygomaticus_major_R;
		}	
		else if   (    CT ==   "m. zygomaticus minor, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_zygomaticus_minor_R;
		}	
		else if   (    CT ==   "scalp, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_scalp_R;
		}
		else if   (    CT ==   "m. occipitofrontalis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_occipitofrontalis_R;
		}
		
		//MID FACE
		else if   (    CT ==   "m. procerus"  ){
				// Two midline face muscles with no side suffix. A name with ", L" or ", R"
				// appended to them is not listed and reaches the fallback.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_procerus;
		}
		else if   (    CT ==   "m. orbicularis oris"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_orbicularis_oris;
		}		
		else if   (    CT ==   "Back"  ){
				// Whole-back key. The back trees follow, right side first, each with a deep group
				// of four muscles and a superficial group split into first, second and third
				// layers.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Back;
		}
		else if   (    CT ==   "Back, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Back_R;
		}	
		else if   (    CT ==   "deep, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_R;
		}	
		else if   (    CT ==   "m. iliocostalis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_iliocostalis_R;
		}
		else if   (    CT ==   "m. longissimus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longissimus_R;
		}
		else if   (    CT ==   "m. quadratus lumborum, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_quadratus_lumborum_R;
		}
		else if   (    CT ==   "m. spinalis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_spinalis_R;
		}	
		else if   (    CT ==   "superficial, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_R;
		}	
		else if   (    CT ==   "first layer, R"  ){
				// Back layers are keyed only by an ordinal word and the side. The word has to be
				// spelled out, so "1st layer, R" does not match here.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_first_layer_R;
		}	
		else if   (    CT ==   "m. latissimus dorsi, R"  ){
				// First back layer: latissimus dorsi and trapezius. Rhomboids form the second
				// layer and the two serratus posterior muscles the third.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_latissimus_dorsi_R;
		}	
		else if   (    CT ==   "m. trapezius, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_trapezius_R;
		}	
		else if   (    CT ==   "second layer, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_second_layer_R;
		}	
		else if   (    CT ==   "m. rhomboideus major, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_rhomboideus_major_R;
		}
		else if   (    CT ==   "m. rhomboideus minor, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_rhomboideus_minor_R;
		}
		else if   (    CT ==   "third layer, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_third_layer_R;
		}
		else if   (    CT ==   "m. serratus posterior inferior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_serratus_posterior_inferior_R;
		}
		else if   (    CT ==   "m. serratus posterior superior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_serratus_posterior_superior_R;
		}

//LEFT		
		else if   (    CT ==   "Back, L"  ){
				// Left back tree, in the same order as the right one above. Here the right side
				// comes first, unlike the neck and head sections, which has no effect on matching.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Back_L;
		}	
		else if   (    CT ==   "deep, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_L;
		}	
		else if   (    CT ==   "m. iliocostalis, L"  ){
				// Left deep back muscles, in the same order as on the right.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_iliocostalis_L;
		}

		else if   (    CT ==   "m. longissimus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_longissimus_L;
		}
		else if   (    CT ==   "m. quadratus lumborum, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_quadratus_lumborum_L;
		}
		else if   (    CT ==   "m. spinalis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_spinalis_L;
		}
		else if   (    CT ==   "superficial, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_L;
		}	
		else if   (    CT ==   "first layer, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_first_layer_L;
		}	
		else if   (    CT ==   "m. latissimus dorsi, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_latissimus_dorsi_L;
		}			
		else if   (    CT ==   "m. trapezius, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_trapezius_L;
		}	
		else if   (    CT ==   "second layer, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_second_layer_L;
		}	
		else if   (    CT ==   "m. rhomboideus major, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_rhomboideus_major_L;
		}
		else if   (    CT ==   "m. rhomboideus minor, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_rhomboideus_minor_L;
		}
		else if   (    CT ==   "third layer, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_third_layer_L;
		}
		else if   (    CT ==   "m. serratus posterior inferior, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_serratus_posterior_inferior_L;
		}
		else if   (    CT ==   "m. serratus posterior superior, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_serratus_posterior_superior_L;
		}
		//LOWER LIMB//

		else if   (    CT ==   "Lower Limbs"  ){
				// Whole lower-limbs key. From here the fields use the Muscular_LOW_ prefix and
				// turn each period or comma plus space in the key into a double underscore. So "m.
				// gluteus maximus, L" reads Muscular_LOW_m__gluteus_maximus__L. C# rejects a
				// branch naming a field that Lang does not declare.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_Lower_Limbs;
		}
//LEFT
		else if   (    CT ==   "Lower Limb, L"  ){
				// Left lower-limb tree: the foot with dorsal and plantar groups, the hip with
				// gluteal and pelvitrochanteric groups plus single muscles, the leg with anterior,
				// posterior and lateral compartments, and the thigh with anterior, medial and
				// posterior compartments.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_Lower_Limb__L;
		}
		else if   (    CT ==   "foot, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_foot__L;
		}	
		else if   (    CT ==   "dorsal, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_dorsal__L;
		}
		else if   (    CT ==   "m. extensor digitorum brevis, L"  ){
				// Dorsal foot muscles: two short extensors and four dorsal interossei, each as a
				// sided key.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__extensor_digitorum_brevis__L;
		}
		else if   (    CT == "m. extensor hallucis brevis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__extensor_hallucis_brevis__L;
		}
		else if   (    CT == "m. interosseous dorsal 1st, L"  ){
				// Dorsal interossei are keyed with the ordinals "1st" to "4th". "m. interosseous
				// dorsal 1, L" or a Roman numeral does not match.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_dorsal_1st__L;
		}
		else if   (    CT ==   "m. interosseous dorsal 2nd, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_dorsal_2nd__L;
		}
		else if   (    CT == "m. interosseous dorsal 3rd, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_dorsal_3rd__L;
		}
		else if   (    CT == "m. interosseous dorsal 4th, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_dorsal_4th__L;
		}
		
		else if   (    CT ==   "plantar, L"  ){
				// Plantar group key. The three plantar subgroups follow it.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_plantar__L;
		}
		
		else if   (    CT ==   "lateral group"  ){
				// The plantar subgroup keys "lateral group", "middle group" and "medial group"
				// carry no side. Both feet therefore read the same three fields, and their label
				// text cannot differ between left and right.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_lateral_group;
		}
		else if   (    CT == "m. abductor digiti minimi, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__abductor_digiti_minimi__L;
		}
		else if   (    CT ==   "m. flexor digiti minimi brevis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__flexor_digiti_minimi_brevis__L;
		}
		else if   (    CT ==   "m. opponens digiti minimi, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__opponens_digiti_minimi__L;
		}	
		
		else if   (    CT ==   "middle group"  ){
				// Middle plantar group: flexor digitorum brevis, three plantar interossei numbered
				// "1st" to "3rd", four lumbricals numbered "1st" to "4th", and quadratus plantae.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_middle_group;
		}
		else if   (    CT ==   "m. flexor digitorum brevis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__flexor_digitorum_brevis__L;
		}
		else if   (    CT ==   "m. interosseous plantar 1st, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_plantar_1st__L;
		}
		else if   (    CT ==   "m. interosseous plantar 2nd, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_plantar_2nd__L;
		}
		else if   (    CT ==   "m. interosseous plantar 3rd, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_plantar_3rd__L;
		}
		else if   (    CT ==   "m. lumbrical 1st, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__lumbrical_1st__L;
		}
		else if   (    CT ==   "m. lumbrical 2nd, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__lumbrical_2nd__L;
		}
		else if   (    CT ==   "m. lumbrical 3rd, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__lumbrical_3rd__L;
		}
		else if   (    CT ==   "m. lumbrical 4th, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__lumbrical_4th__L;
		}
		else if   (    CT ==   "m. quadratus plantae, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__quadratus_plantae__L;
		}
		
		else if   (    CT ==   "medial group"  ){
				// The left medial group lists abductor hallucis and flexor hallucis brevis. Both
				// adductor hallucis heads, for both sides, are tested further down inside the
				// right-foot section.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_medial_group;
		}
		else if   (    CT ==   "m. abductor hallucis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__abductor_hallucis__L;
		}
		else if   (    CT ==   "m. flexor hallucis brevis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__flexor_hallucis_brevis__L;
		}
		
		else if   (    CT ==   "hip, L"  ){
				// Left hip key, followed by the gluteal group key and the three gluteal muscles.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_hip__L;
		}
		else if   (    CT ==   "gluteal, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_gluteal__L;
		}
		else if   (    CT ==   "m. gluteus maximus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__gluteus_maximus__L;
		}
		else if   (    CT ==   "m. gluteus medius, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__gluteus_medius__L;
		}
		else if   (    CT ==   "m. gluteus minimus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__gluteus_minimus__L;
		}	
		
		else if   (    CT ==   "m. coccygeus, L"  ){
				// These two keys follow the gluteal muscles directly, with no group key of their
				// own, so each is looked up only by its muscle name.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__coccygeus__L;
		}
		else if   (    CT ==   "m. levator ani, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__levator_ani__L;
		}
		
		else if   (    CT ==   "pelvitrochanteric, L"  ){
				// Pelvitrochanteric group key, followed by six muscles and a ligament.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_pelvitrochanteric__L;
		}
		else if   (    CT ==   "m. inferior gemellus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__inferior_gemellus__L;
		}
		else if   (    CT ==   "m. obturator externus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__obturator_externus__L;
		}
		else if   (    CT ==   "m. obturator internus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__obturator_internus__L;
		}
		else if   (    CT ==   "m. piriformis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__piriformis__L;
		}
		else if   (    CT ==   "m. quadratus femoris, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__quadratus_femoris__L;
		}
		else if   (    CT ==   "m. superior gemellus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__superior_gemellus__L;
		}
		else if   (    CT ==   "lig. sacrotouberale, L"  ){
				// A ligament key sits inside a muscle group. Keys are not limited to muscles; any
				// named part can be added the same way with its own Lang field.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_lig__sacrotouberale__L;
		}
		
		else if   (    CT ==   "m. bulbocavernosus, L"  ){
				// Sided perineal muscles. The unsided "m. bulbospongiosus" and "m.
				// ischiocavernosus" near the end of the lower-limb section are different keys with
				// different fields.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__bulbocavernosus__L;
		}
		else if   (    CT ==   "m. coccygeus ischioccocygeus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__coccygeus_ischioccocygeus__L;
		}
		else if   (    CT ==   "m. iliococcygeus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__iliococcygeus__L;
		}
		else if   (    CT ==   "m. ischiocavernosus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__ischiocavernosus__L;
		}
		else if   (    CT ==   "m. transversus perinei, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__transversus_perinei__L;
		}
		
		else if   (    CT ==   "leg, L"  ){
				// Left leg key. Its anterior compartment holds two long extensors and tibialis
				// anterior.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_leg__L;
		}
		
		else if   (    CT ==   "anterior, L"  ){
				// Compartment keys are just a direction plus the side. The text itself does not
				// say whether a leg or a thigh compartment is meant; the lookup sees only the
				// string.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_anterior__L;
		}
		else if   (    CT ==   "m. extensor digitorum longus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__extensor_digitorum_longus__L;
		}
		else if   (    CT ==   "m. extensor hallucis longus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__extensor_hallucis_longus__L;
		}
		else if   (    CT ==   "m. tibialis anterior, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__tibialis_anterior__L;
		}
		
		else if   (    CT ==   "posterior, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_posterior__L;
		}
		
		else if   (    CT ==   "deep, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_deep__L;
		}
		else if   (    CT ==   "m. flexor digitorum longus, L"  ){
				// Left deep posterior leg muscles: two long flexors, popliteus and tibialis
				// posterior, each a single sided key.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__flexor_digitorum_longus__L;
		}
		else if   (    CT ==   "m. flexor hallucis longus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__flexor_hallucis_longus__L;
		}
		
		else if   (    CT ==   "m. popliteus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__popliteus__L;
		}
		
		else if   (    CT ==   "m. tibialis posterior, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__tibialis_posterior__L;
		}
		
		else if   (    CT ==   "superficial, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_superficial__L;
		}
		else if   (    CT ==   "m. gastrocnemius, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__gastrocnemius__L;
		}
		else if   (    CT ==   "m. plantaris, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__plantaris__L;
		}
		else if   (    CT ==   "m. soleus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__soleus__L;
		}
		
		else if   (    CT ==   "lateral (peroneal), L"  ){
				// The lateral compartment key contains parentheses, which == treats as ordinary
				// characters that must appear exactly. The field name turns each parenthesis into
				// an underscore, giving Muscular_LOW_lateral__peroneal___L.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_lateral__peroneal___L;
		}
		else if   (    CT ==   "m. peroneus brevis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__peroneus_brevis__L;
		}
		else if   (    CT ==   "m. peroneus longus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__peroneus_longus__L;
		}
		
		else if   (    CT ==   "thigh, L"  ){
				// Left thigh key. Its compartments are keyed with anterior, "medial (adductors)"
				// and posterior.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_thigh__L;
		}
		
		else if   (    CT ==   "anterior, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_anterior__L;
		}
		else if   (    CT ==   "lig. patellae, L"  ){
				// The patellar ligament is listed among the anterior thigh muscles and, like the
				// other ligament key, has its own field.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_lig__patellae__L;
		}
		else if   (    CT ==   "m. iliacus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__iliacus__L;
		}
		else if   (    CT ==   "m. iliopsoas psoas major, L"  ){
				// This key names psoas major under iliopsoas. Iliacus and psoas minor have
				// separate keys, and no single key covers iliopsoas as a whole.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__iliopsoas_psoas_major__L;
		}
		else if   (    CT ==   "m. psoas minor, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__psoas_minor__L;
		}
		else if   (    CT ==   "m. rectus femoris, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__rectus_femoris__L;
		}
		else if   (    CT ==   "m. sartorius, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__sartorius__L;
		}
		else if   (    CT ==   "m. tensor fasciae lata, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__tensor_fasciae_lata__L;
		}
		else if   (    CT ==   "m. vastus intermedius, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__vastus_intermedius__L;
		}
		else if   (    CT ==   "m. vastus lateralis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__vastus_lateralis__L;
		}
		else if   (    CT ==   "m. vastus medialis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__vastus_medialis__L;
		}
		
		else if   (    CT ==   "medial (adductors), L"  ){
				// Medial thigh compartment key with parentheses, followed by its five muscles.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_medial__adductors___L;
		}
		else if   (    CT ==   "m. adductor brevis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__adductor_brevis__L;
		}
		else if   (    CT ==   "m. adductor longus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__adductor_longus__L;
		}
		else if   (    CT ==   "m. adductor magnus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__adductor_magnus__L;
		}
		else if   (    CT ==   "m. gracilis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__gracilis__L;
		}
		else if   (    CT ==   "m. pectineus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__pectineus__L;
		}
		
		else if   (    CT ==   "posterior, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_posterior__L;
		}
		else if   (    CT ==   "m. biceps femoris (Long Head), L"  ){
				// The biceps femoris heads put the head in parentheses before the side, as in
				// "(Long Head), L". The upper-limb triceps keys put the side first, as in "…, L
				// (Long Head)", so callers use a different format for each family.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__biceps_femoris__Long_Head___L;
		}
		else if   (    CT ==   "m. biceps femoris (Short Head), L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__biceps_femoris__Short_Head___L;
		}
		else if   (    CT ==   "m. semimembranosus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__semimembranosus__L;
		}
		else if   (    CT ==   "m. semitendinosus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__semitendinosus__L;
		}

//RIGHT
		else if   (    CT ==   "Lower Limb, R"  ){
				// Right lower-limb tree. It mirrors the left in largely the same order, with R
				// keys reading the __R fields.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_Lower_Limb__R;
		}
		else if   (    CT ==   "foot, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_foot__R;
		}	
		else if   (    CT ==   "dorsal, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_dorsal__R;
		}
		else if   (    CT ==   "m. extensor digitorum brevis, R"  ){
				// Right dorsal foot muscles, with the same ordinal scheme for the interossei as on
				// the left.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__extensor_digitorum_brevis__R;
		}
		else if   (    CT == "m. extensor hallucis brevis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__extensor_hallucis_brevis__R;
		}
		else if   (    CT == "m. interosseous dorsal 1st, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_dorsal_1st__R;
		}
		else if   (    CT ==   "m. interosseous dorsal 2nd, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_dorsal_2nd__R;
		}
		else if   (    CT == "m. interosseous dorsal 3rd, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_dorsal_3rd__R;
		}
		else if   (    CT == "m. interosseous dorsal 4th, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_dorsal_4th__R;
		}
		
		else if   (    CT ==   "plantar, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_plantar__R;
		}
		
		else if   (    CT ==   "lateral group"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_lateral_group;
		}
		else if   (    CT == "m. abductor digiti minimi, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__abductor_digiti_minimi__R;
		}
		else if   (    CT ==   "m. flexor digiti minimi brevis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__flexor_digiti_minimi_brevis__R;
		}
		else if   (    CT ==   "m. opponens digiti minimi, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__opponens_digiti_minimi__R;
		}	
		
		else if   (    CT ==   "medial group"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_medial_group;
		}
		else if   (    CT ==   "m. abductor hallucis, R"  ){
				// Right abductor hallucis. The adductor hallucis heads for both sides follow it.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__abductor_hallucis__R;
		}
		else if   (    CT ==   "m. adductor hallucis (Oblique Head), L"  ){
				// The left Oblique Head key sits among the right-foot tests and reads the field
				// named here as it stands. Its position in the chain does not matter, because no
				// other test uses the same text.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__adductor_halllucis_Oblique_He_;
		}
		else if   (    CT ==   "m. adductor hallucis (Oblique Head), R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__adductor_hallucis__Oblique_Head___R;
		}
		else if   (    CT ==   "m. adductor hallucis (Transverse Head), R"  ){
				// The Transverse Head keys appear right side before left. Each head and side is a
				// separate key with its own field.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__adductor_hallucis__Transverse_Head___R;
		}
		else if   (    CT ==   "m. adductor hallucis (Transverse Head), L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__adductor_hallucis__Transverse_Head___L;
		}
		else if   (    CT ==   "m. flexor hallucis brevis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__flexor_hallucis_brevis__R;
		}

		else if   (    CT ==   "middle group"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_middle_group;
		}
		else if   (    CT ==   "m. flexor digitorum brevis, R"  ){
				// Right middle plantar muscles, with the same counts as the left: three interossei
				// and four lumbricals.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__flexor_digitorum_brevis__R;
		}
		else if   (    CT ==   "m. interosseous plantar 1st, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_plantar_1st__R;
		}
		else if   (    CT ==   "m. interosseous plantar 2nd, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_plantar_2nd__R;
		}
		else if   (    CT ==   "m. interosseous plantar 3rd, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__interosseous_plantar_3rd__R;
		}
		else if   (    CT ==   "m. lumbrical 1st, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__lumbrical_1st__R;
		}
		else if   (    CT ==   "m. lumbrical 2nd, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__lumbrical_2nd__R;
		}
		else if   (    CT ==   "m. lumbrical 3rd, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__lumbrical_3rd__R;
		}
		else if   (    CT ==   "m. lumbrical 4th, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__lumbrical_4th__R;
		}
		else if   (    CT ==   "m. quadratus plantae, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__quadratus_plantae__R;
		}
		
		else if   (    CT ==   "hip, R"  ){
				// Right hip key, followed by the same gluteal, pelvic and pelvitrochanteric keys
				// as on the left.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_hip__R;
		}
		else if   (    CT ==   "gluteal, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_gluteal__R;
		}
		else if   (    CT ==   "m. gluteus maximus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__gluteus_maximus__R;
		}
		else if   (    CT ==   "m. gluteus medius, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__gluteus_medius__R;
		}
		else if   (    CT ==   "m. gluteus minimus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__gluteus_minimus__R;
		}	
		
		else if   (    CT ==   "m. coccygeus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__coccygeus__R;
		}
		else if   (    CT ==   "m. levator ani, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__levator_ani__R;
		}
		
		else if   (    CT ==   "pelvitrochanteric, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_pelvitrochanteric__R;
		}
		else if   (    CT ==   "m. inferior gemellus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__inferior_gemellus__R;
		}
		else if   (    CT ==   "m. obturator externus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__obturator_externus__R;
		}
		else if   (    CT ==   "m. obturator internus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__obturator_internus__R;
		}
		else if   (    CT ==   "m. piriformis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__piriformis__R;
		}
		else if   (    CT ==   "m. quadratus femoris, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__quadratus_femoris__R;
		}
		else if   (    CT ==   "m. superior gemellus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__superior_gemellus__R;
		}
		else if   (    CT ==   "lig. sacrotouberale, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_lig__sacrotouberale__R;
		}
		
		else if   (    CT ==   "m. bulbocavernosus, R"  ){
				// Right sided perineal muscles, each reading the __R field.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__bulbocavernosus__R;
		}
		else if   (    CT ==   "m. coccygeus ischioccocygeus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__coccygeus_ischioccocygeus__R;
		}
		else if   (    CT ==   "m. iliococcygeus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__iliococcygeus__R;
		}
		else if   (    CT ==   "m. ischiocavernosus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__ischiocavernosus__R;
		}
		else if   (    CT ==   "m. transversus perinei, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__transversus_perinei__R;
		}
		
		else if   (    CT ==   "leg, R"  ){
				// Right leg key. On this side the lateral compartment is tested before the
				// posterior one, the reverse of the left order; since every text is distinct, the
				// order does not change results.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_leg__R;
		}
		
		else if   (    CT ==   "anterior, R"  ){
				// Right anterior leg compartment. As on the left, the key carries only a direction
				// and the side.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_anterior__R;
		}
		else if   (    CT ==   "m. extensor digitorum longus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__extensor_digitorum_longus__R;
		}
		else if   (    CT ==   "m. extensor hallucis longus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__extensor_hallucis_longus__R;
		}
		else if   (    CT ==   "m. tibialis anterior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__tibialis_anterior__R;
		}
		
		else if   (    CT ==   "lateral (peroneal), R"  ){
				// Right lateral compartment, with the same parenthesised key format as the left.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_lateral__peroneal___R;
		}
		else if   (    CT ==   "m. peroneus brevis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__peroneus_brevis__R;
		}
		else if   (    CT ==   "m. peroneus longus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__peroneus_longus__R;
		}
		
		else if   (    CT ==   "posterior, R"  ){
				// Right posterior leg compartment key, followed by its deep muscles and the
				// superficial calf muscles.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_posterior__R;
		}
		
		else if   (    CT ==   "deep, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_deep__R;
		}
		else if   (    CT ==   "m. flexor digitorum longus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__flexor_digitorum_longus__R;
		}
		else if   (    CT ==   "m. flexor hallucis longus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__flexor_hallucis_longus__R;
		}
		
		else if   (    CT ==   "m. popliteus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__popliteus__R;
		}
		
		else if   (    CT ==   "m. tibialis posterior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__tibialis_posterior__R;
		}
		
		else if   (    CT ==   "superficial, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_superficial__R;
		}
		else if   (    CT == "m. gastrocnemius, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__gastrocnemius__R;
		}
		else if   (    CT ==   "m. plantaris, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__plantaris__R;
		}
		else if   (    CT ==   "m. soleus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__soleus__R;
		}
		
		else if   (    CT ==   "thigh, R"  ){
				// Right thigh key, followed by the same compartments and muscles as the left
				// thigh.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_thigh__R;
		}
		
		else if   (    CT ==   "anterior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_anterior__R;
		}
		else if   (    CT ==   "lig. patellae, R"  ){
				// Right patellar ligament, keyed and stored like the left one.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_lig__patellae__R;
		}
		else if   (    CT ==   "m. iliacus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__iliacus__R;
		}
		else if   (    CT ==   "m. iliopsoas psoas major, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__iliopsoas_psoas_major__R;
		}
		else if   (    CT ==   "m. psoas minor, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__psoas_minor__R;
		}
		else if   (    CT ==   "m. rectus femoris, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__rectus_femoris__R;
		}
		else if   (    CT ==   "m. sartorius, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__sartorius__R;
		}
		else if   (    CT ==   "m. tensor fasciae lata, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__tensor_fasciae_lata__R;
		}
		else if   (    CT ==   "m. vastus intermedius, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__vastus_intermedius__R;
		}
		else if   (    CT ==   "m. vastus lateralis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__vastus_lateralis__R;
		}
		else if   (    CT ==   "m. vastus medialis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__vastus_medialis__R;
		}
		
		else if   (    CT ==   "medial (adductors), R"  ){
				// Right medial thigh compartment and its five muscles.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_medial__adductors___R;
		}
		else if   (    CT ==   "m. adductor brevis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__adductor_brevis__R;
		}
		else if   (    CT ==   "m. adductor longus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__adductor_longus__R;
		}
		else if   (    CT ==   "m. adductor magnus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__adductor_magnus__R;
		}
		else if   (    CT ==   "m. gracilis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__gracilis__R;
		}
		else if   (    CT ==   "m. pectineus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__pectineus__R;
		}
		
		else if   (    CT ==   "posterior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_posterior__R;
		}
		else if   (    CT ==   "m. biceps femoris (Long Head), R"  ){
				// Right biceps femoris heads, with the head in parentheses before ", R".
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__biceps_femoris__Long_Head___R;
		}
		else if   (    CT ==   "m. biceps femoris (Short Head), R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__biceps_femoris__Short_Head___R;
		}
		else if   (    CT ==   "m. semimembranosus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__semimembranosus__R;
		}
		else if   (    CT ==   "m. semitendinosus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__semitendinosus__R;
		}

		else if   (    CT ==   "m. bulbospongiosus"  ){
				// Unsided perineal keys. A part named without L or R reads these fields, separate
				// from the sided fields above.
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__bulbospongiosus;
		}
		else if   (    CT ==   "m. ischiocavernosus"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_LOW_m__ischiocavernosus;
		}
		
		
		//UPPER LIMBS//
		//LEFT
		
		//UPPER LIMBS
		else if   (    CT ==   "Upper Limbs"  ){
				// Whole upper-limbs key. Most upper-limb fields end in an underscore after the
				// side letter, as in Muscular_UP_Arm_L_, but the left layer fields read by "deep
				// layer, L" and "superficial layer, L" do not. A field must be named exactly as
				// Lang declares it.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Upper_limbs;
		}
		//Upper Limb
		else if   (    CT ==   "Upper Limb, L"  ){
				// Left upper-limb tree, made up of arm, forearm, hand and scapulohumeral groups,
				// most with layered subgroups.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Upper_limb_L_;
		}
		//Arm
		else if   (    CT ==   "Arm, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Arm_L_;
		}

		else if   (    CT ==   "deep layer, L"  ){
				// Arm deep layer key. Brachialis and coracobrachialis follow it.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_layer_L;
		}

		else if   (    CT ==   "m. brachialis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_brachialis_L_;
		}
		else if   (    CT ==   "m. coracobrachialis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_coracobrachialis_L_;
		}

		else if   (    CT ==   "superficial layer, L"  ){
				// Arm superficial layer key, with biceps brachii and the triceps parts after it.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_layer_L;
		}

		else if   (    CT ==   "m. biceps brachii, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_biceps_brachii_L_;
		}

		else if   (    CT ==   "m. triceps brachii, L (Lateral Head)"  ){
				// Triceps keys give the side before the head in parentheses, as in "m. triceps
				// brachii, L (Lateral Head)". The bare "m. triceps brachii, L" is not listed and
				// reaches the fallback. The tendon has its own key next to the three heads.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_triceps_brachii_L__Lateral_Head_;
		}
		else if   (    CT ==   "m. triceps brachii, L (Long Head)"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_triceps_brachii_L__Long_Head_;
		}
		else if   (    CT ==   "m. triceps brachii, L (Medial Head)"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_triceps_brachii_L__Medial_Head_;
		}
		else if   (    CT ==   "m. triceps brachii, L (Tendon)"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_triceps_brachii_L__Tendon_;
		}
		
		else if   (    CT ==   "Forearm, L"  ){
				// Left forearm key. Its subgroups are named by side, layer and position.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Forearm_L_;
		}
		
		else if   (    CT ==   "lateral, L"  ){
				// The key "lateral, L" reads the forearm's lateral field. The key text names no
				// limb, so any part called exactly "lateral, L" reaches this branch.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Forearm_Lateral_L_;
		}

		else if   (    CT ==   "deep layer, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_layer_L;
		}

		else if   (    CT ==   "m. flexor digitorum profundus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_digitorum_profundus_L_;
		}
		else if   (    CT ==   "m. flexor pollicis longus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_pollicis_longus_L_;
		}
		else if   (    CT ==   "m. pronator quadratus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pronator_quadratus_L_;
		}

		else if   (    CT ==   "intermediate layer, L"  ){
				// The intermediate layer has its own key, which appears once per side, with one
				// muscle under it.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_intermediate_layer_L_;
		}

		else if   (    CT ==   "m. flexor digitorum superficialis, L"  ){
				// Flexor digitorum superficialis is the single muscle listed after the
				// intermediate layer key.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_digitorum_superficialis_L_;
		}

		else if   (    CT ==   "superficial layer, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_layer_L;
		}

		else if   (    CT ==   "m. flexor carpi radialis, L"  ){
				// Superficial forearm flexors: two carpal flexors, palmaris longus and pronator
				// teres, each a separate key.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_carpi_radialis_L_;
		}
		else if   (    CT ==   "m. flexor carpi ulnaris, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_carpi_ulnaris_L_;
		}
		else if   (    CT ==   "m. palmaris longus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_palmaris_longus_L_;
		}
		else if   (    CT ==   "m. pronator teres, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pronator_teres_L_;
		}
		
		else if   (    CT ==   "deep layer, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_layer_L;
		}

		else if   (    CT ==   "m. supinator, L"  ){
				// The supinator is a single deep muscle on the lateral side of the forearm.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_supinator_L_;
		}

		else if   (    CT ==   "superficial layer, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_layer_L;
		}

		else if   (    CT ==   "m. brachioradialis, L"  ){
				// Superficial lateral forearm muscles: brachioradialis and the two radial carpal
				// extensors.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_brachioradialis_L_;
		}
		else if   (    CT ==   "m. extensor carpi radialis brevis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_carpi_radialis_brevis_L_;
		}
		else if   (    CT ==   "m. extensor carpi radialis longus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_carpi_radialis_longus_L_;
		}

		else if   (    CT ==   "deep layer, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_layer_L;
		}

		else if   (    CT ==   "m. abductor pollicis longus, L"  ){
				// Deep posterior forearm muscles for the thumb and index finger, as four separate
				// keys.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_abductor_pollicis_longus_L_;
		}
		else if   (    CT ==   "m. extensor indicis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_indicis_L_;
		}
		else if   (    CT ==   "m. extensor pollicis brevis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_pollicis_brevis_L_;
		}
		else if   (    CT ==   "m. extensor pollicis longus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_pollicis_longus_L_;
		}
		
		else if   (    CT ==   "superficial layer, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_layer_L;
		}

		else if   (    CT ==   "m. anconeus, L"  ){
				// Superficial posterior forearm muscles, from anconeus to extensor digitorum.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_anconeus_L_;
		}
		else if   (    CT ==   "m. extensor carpi ulnaris, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_carpi_ulnaris_L_;
		}
		else if   (    CT ==   "m. extensor digiti minimi, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_digiti_minimi_L_;
		}
		else if   (    CT ==   "m. extensor digitorum, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_digitorum_L_;
		}
		
		else if   (    CT ==   "bicipital aponeurosis, L"  ){
				// The bicipital aponeurosis follows the forearm muscles as a single sided key with
				// its own field.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_bicipital_aponeurosis_L_;
		}
		
		else if   (    CT ==   "Hand, L"  ){
				// Left hand key. The hypothenar and thenar groups follow, then the lumbricals and
				// interossei.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Hand_L_;
		}

		else if   (    CT ==   "Hypothenar eminence, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Hypothenar_eminence_L_;
		}

		else if   (    CT ==   "m. abductor digiti quinti brevis, L"  ){
				// Hypothenar keys use "digiti quinti", while the foot keys use "digiti minimi".
				// The wording of each key is part of the match, so one form is not found under the
				// other.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_abductor_digiti_quinti_brevis_L_;
		}
		else if   (    CT ==   "m. flexor digiti quinti brevis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_digiti_quinti_brevis_L_;
		}
		else if   (    CT ==   "m. opponens digiti quinti, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_opponens_digiti_quinti_L_;
		}
		
		else if   (    CT ==   "Thenar eminence, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Thenar_eminence_L_;
		}

		else if   (    CT ==   "m. abductor pollicis brevis, L"  ){
				// The thenar group has four muscles, each a sided key.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_abductor_pollicis_brevis_L_;
		}
		else if   (    CT ==   "m. adductor pollicis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_adductor_pollicis_L_;
		}
		else if   (    CT ==   "m. flexor pollicis brevis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_pollicis_brevis_L_;
		}
		else if   (    CT ==   "m. opponens pollicis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_opponens_pollicis_L_;
		}
		
		else if   (    CT ==   "mm. lumbricales, L"  ){
				// Three lumbrical keys, "mm. lumbricales, L", "m. lumbrical, L" and "mm.
				// lumbrical, L", differ only in prefix or ending and read three different fields.
				// A caller must send one of these exact forms.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mm_lumbricales_L_;
		}

		else if   (    CT ==   "m. lumbrical, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_lumbrical_L_;
		}
		else if   (    CT ==   "mm. lumbrical, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mm_lumbrical_L_;
		}
		
		else if   (    CT ==   "mm. dorsal interossei, L"  ){
				// Dorsal and palmar interossei are keyed as groups with "mm." and no numbers,
				// unlike the numbered interossei of the foot.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mm_dorsal_interossei_L_;
		}
		
		else if   (    CT ==   "mm. palmar interossei, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mm_palmar_interossei_L_;
		}
		
		else if   (    CT ==   "m. superficial flexor retinaculum, L"  ){
				// The flexor retinaculum is keyed with an "m." prefix like the muscles and has its
				// own field.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_superficial_flexor_retinaculum_L_;
		}
		
		else if   (    CT ==   "Scapulohumeral, L"  ){
				// Scapulohumeral group. The rotator cuff key and its four muscles come first, then
				// the deltoid and teres major as direct keys.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Scapulohumeral_L_;
		}
		
		else if   (    CT ==   "Rotator cuff, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Rotator_cuff_L_;
		}

		else if   (    CT ==   "m. infraspinatus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_infraspinatus_L_;
		}
		else if   (    CT ==   "m. subscapularis, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_subscapularis_L_;
		}
		else if   (    CT ==   "m. supraspinatus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_supraspinatus_L_;
		}
		else if   (    CT ==   "m. teres minor, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_teres_minor_L_;
		}

		else if   (    CT ==   "m. deltoideus, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_deltoideus_L_;
		}
		else if   (    CT ==   "m. teres major, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_teres_major_L_;
		}
		
		else if   (    CT ==   "Upper Limb, R"  ){
				// The right upper-limb whole key is tested at the end of the left tree. The text
				// appears once in the chain, so its position does not affect the result.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Upper_limb_R_;
		}


//RIGHT

		else if   (    CT ==   "Arm, R" || CT == "arm, R" ){
				// This test accepts two spellings joined by ||, so "Arm, R" and "arm, R" both read
				// Muscular_UP_Arm_R_. No other test has such an alternative: "arm, L" in lower
				// case reaches the fallback, while "arm, R" does not.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Arm_R_;
		}

		else if   (    CT ==   "deep layer, R"  ){
				// Right arm deep layer. The right layer fields carry the trailing underscore, as
				// in Muscular_UP_deep_layer_R_, unlike the left layer fields, so a right field
				// name cannot be made from the left one by swapping one letter.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_layer_R_;
		}

		else if   (    CT ==   "m. brachialis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_brachialis_R_;
		}
		else if   (    CT ==   "m. coracobrachialis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_coracobrachialis_R_;
		}

		else if   (    CT ==   "superficial layer, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_layer_R_;
		}

		else if   (    CT ==   "m. biceps brachii, R"  ){
				// Right biceps brachii, the first muscle under the right superficial arm layer.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_biceps_brachii_R_;
		}
		else if   (    CT ==   "posterior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_auricularis_posterior_R;
		}

		else if   (    CT ==   "m. triceps brachii, R (Lateral Head)"  ){
				// The right triceps fields put the head before the side, as in
				// Muscular_UP_m_triceps_brachii_Lateral_head_R_, while the left ones put the side
				// first. The key strings follow the same pattern on both sides.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_triceps_brachii_Lateral_head_R_;
		}
		else if   (    CT ==   "m. triceps brachii, R (Long Head)"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_triceps_brachii_Long_head_R_;
		}
		else if   (    CT ==   "m. triceps brachii, R (Medial Head)"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_triceps_brachii_Medial_head_R_;
		}
		else if   (    CT ==   "m. triceps brachii, R (Tendon)"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_triceps_brachii_Tendon_R_;
		}
		
		else if   (    CT ==   "Forearm, R"  ){
				// Right forearm key, followed by the same lateral, deep, intermediate and
				// superficial subgroups as on the left.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Forearm_R_;
		}
		
		else if   (    CT ==   "lateral, R"  ){
				// The right lateral forearm key, "lateral, R", mirrors the left one and reads the
				// forearm lateral field for the right side.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Forearm_Lateral_R_;
		}

		else if   (    CT ==   "deep layer, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_layer_R_;
		}

		else if   (    CT ==   "m. flexor digitorum profundus, R"  ){
				// Right deep forearm flexors, mirroring the left three.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_digitorum_profundus_R_;
		}
		else if   (    CT ==   "m. flexor pollicis longus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_pollicis_longus_R_;
		}
		else if   (    CT ==   "m. pronator quadratus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pronator_quadratus_R_;
		}

		else if   (    CT ==   "intermediate layer, R"  ){
				// Right intermediate layer key, with its single muscle after it.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_intermediate_layer_R_;
		}

		else if   (    CT ==   "m. flexor digitorum superficialis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_digitorum_superficialis_R_;
		}

		else if   (    CT ==   "superficial layer, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_layer_R_;
		}

		else if   (    CT ==   "m. flexor carpi radialis, R"  ){
				// Right superficial forearm flexors, four keys as on the left.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_carpi_radialis_R_;
		}
		else if   (    CT ==   "m. flexor carpi ulnaris, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_carpi_ulnaris_R_;
		}
		else if   (    CT ==   "m. palmaris longus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_palmaris_longus_R_;
		}
		else if   (    CT ==   "m. pronator teres, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pronator_teres_R_;
		}
		
		else if   (    CT ==   "deep layer, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_layer_R_;
		}

		else if   (    CT ==   "m. supinator, R"  ){
				// Right supinator, single key.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_supinator_R_;
		}

		else if   (    CT ==   "superficial layer, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_layer_R_;
		}

		else if   (    CT ==   "m. brachioradialis, R"  ){
				// Right superficial lateral forearm muscles: brachioradialis and the two radial
				// carpal extensors.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_brachioradialis_R_;
		}
		else if   (    CT ==   "m. extensor carpi radialis brevis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_carpi_radialis_brevis_R_;
		}
		else if   (    CT ==   "m. extensor carpi radialis longus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_carpi_radialis_longus_R_;
		}

		else if   (    CT ==   "posterior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_auricularis_posterior_R;
		}

		else if   (    CT ==   "deep layer, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_layer_R_;
		}

		else if   (    CT ==   "m. abductor pollicis longus, R"  ){
				// Right deep posterior forearm muscles, four keys mirroring the left.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_abductor_pollicis_longus_R_;
		}
		else if   (    CT ==   "m. extensor indicis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_indicis_R_;
		}
		else if   (    CT ==   "m. extensor pollicis brevis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_pollicis_brevis_R_;
		}
		else if   (    CT ==   "m. extensor pollicis longus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_pollicis_longus_R_;
		}
		
		else if   (    CT ==   "superficial layer, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_layer_R_;
		}

		else if   (    CT ==   "m. anconeus, R"  ){
				// Right superficial posterior forearm muscles.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_anconeus_R_;
		}
		else if   (    CT ==   "m. extensor carpi ulnaris, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_carpi_ulnaris_R_;
		}
		else if   (    CT ==   "m. extensor digiti minimi, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_digiti_minimi_R_;
		}
		else if   (    CT ==   "m. extensor digitorum, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_extensor_digitorum_R_;
		}

		else if   (    CT ==   "bicipital aponeurosis, R"  ){
				// Right bicipital aponeurosis, keyed like the left.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_bicipital_aponeurosis_R_;
		}
		//Hand - Right
		else if   (    CT ==   "Hand, R"  ){
				// Right hand key. The hand groups follow in the same order as on the left.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Hand_R_;
		}
		else if   (    CT ==   "Hypothenar eminence, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Hypothenar_eminence_R_;
		}

		else if   (    CT ==   "m. abductor digiti quinti brevis, R"  ){
				// Right hypothenar muscles, also keyed with "digiti quinti".
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_abductor_digiti_quinti_brevis_R_;
		}
		else if   (    CT ==   "m. flexor digiti quinti brevis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_digiti_quinti_brevis_R_;
		}
		else if   (    CT ==   "m. opponens digiti quinti, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_opponens_digiti_quinti_R_;
		}
		
		else if   (    CT ==   "Thenar eminence, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Thenar_eminence_R_;
		}

		else if   (    CT ==   "m. abductor pollicis brevis, R"  ){
				// Right thenar muscles, four keys.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_abductor_pollicis_brevis_R_;
		}
		else if   (    CT ==   "m. adductor pollicis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_adductor_pollicis_R_;
		}
		else if   (    CT ==   "m. flexor pollicis brevis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_flexor_pollicis_brevis_R_;
		}
		else if   (    CT ==   "m. opponens pollicis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_opponens_pollicis_R_;
		}
		
		else if   (    CT ==   "mm. lumbricales, R"  ){
				// Right lumbrical keys, the same three forms as on the left, each reading its own
				// _R_ field.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mm_lumbricales_R_;
		}

		else if   (    CT ==   "m. lumbrical, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_lumbrical_R_;
		}
		else if   (    CT ==   "mm. lumbrical, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mm_lumbrical_R_;
		}
		
		else if   (    CT ==   "mm. dorsal interossei, R"  ){
				// Right interossei group keys, without numbers.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mm_dorsal_interossei_R_;
		}
		
		else if   (    CT ==   "mm. palmar interossei, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_mm_palmar_interossei_R_;
		}
		
		else if   (    CT ==   "m. superficial flexor retinaculum, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_superficial_flexor_retinaculum_R_;
		}
		
		else if   (    CT ==   "Scapulohumeral, R"  ){
				// Right scapulohumeral group, with the rotator cuff and its four muscles first.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Scapulohumeral_R_;
		}
		
		else if   (    CT ==   "Rotator cuff, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Rotator_cuff_R_;
		}

		else if   (    CT ==   "m. infraspinatus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_infraspinatus_R_;
		}
		else if   (    CT ==   "m. subscapularis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_subscapularis_R_;
		}
		else if   (    CT ==   "m. supraspinatus, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_supraspinatus_R_;
		}
		else if   (    CT ==   "m. teres minor, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_teres_minor_R_;
		}

		else if   (    CT ==   "m. deltoideus, R"  ){
				// Right deltoid and teres major end the right upper-limb tree.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_deltoideus_R_;
		}
		else if   (    CT ==   "m. teres major, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_teres_major_R_;
		}
		
		
		//////TORSO//////
		
		else if   (    CT ==   "Thorax"  ){
				// Whole-thorax key. The diaphragm follows as one unsided key in lower case,
				// "diaphragma", which has to be sent with exactly that casing.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Thorax;
		}

		else if   (    CT ==   "diaphragma"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_diaphragma;
		}
		
		//LEFT
		else if   (    CT ==   "Thorax, L"  ){
				// Left thorax tree: a deep group with pectoralis minor, subclavius, transversus
				// thoracis and the numbered intercostals, then a superficial group with pectoralis
				// major and serratus anterior.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Thorax_L;
		}
		
		else if   (    CT ==   "deep, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_L;
		}
		
		else if   (    CT ==   "m. pectoralis minor, L"  ){
				// Left pectoralis minor, the first muscle under the deep thorax group.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pectoralis_minor_L;
		}
		
		else if   (    CT ==   "m. subclavius. L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_subclavius_L;
		}
		
		else if   (    CT ==   "m. transversus thoracis, L"  ){
				// Left transversus thoracis, a single sided key.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_transversus_thoracis_L;
		}
		
		else if   (    CT ==   "m intercostalis internus I L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_I_L;
		}
		
		else if   (    CT ==   "m intercostalis internus II, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_II_L;
		}
		
		else if   (    CT ==   "m intercostalis internus III, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_III_L;
		}
		
		else if   (    CT ==   "m intercostalis internus IV, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_IV_L;
		}
		
		else if   (    CT ==   "m intercostalis internus IX, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_IX_L;
		}
		
		else if   (    CT ==   "m intercostalis internus V, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_V_L;
		}
		
		else if   (    CT ==   "m intercostalis internus VI, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_VI_L;
		}
		
		else if   (    CT ==   "m intercostalis internus VII, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_VII_L;
		}
		
		else if   (    CT ==   "m intercostalis internus VIII, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_VIII_L;
		}
		
		else if   (    CT ==   "m intercostalis internus X, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_X_L;
		}
		
		else if   (    CT ==   "m intercostalis internus XI, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_XI_L;
		}
		
		else if   (    CT ==   "m intercostalis externus I, L"  ){
				// External intercostals use the same numeral scheme with "externus" in place of
				// "internus". Names that differ only in that word read different fields.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_I_L;
		}
		
		else if   (    CT ==   "m intercostalis externus II, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_II_L;
		}
		
		else if   (    CT ==   "m intercostalis externus III, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_III_L;
		}
		
		else if   (    CT ==   "m intercostalis externus V, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_V_L;
		}
		
		else if   (    CT ==   "m intercostalis externus IX, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_IX_L;
		}else if   (    CT ==   "m intercostalis externus IV, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_IV_L;
		}
		
		else if   (    CT ==   "m intercostalis externus VI, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_VI_L;
		}
		
		else if   (    CT ==   "m intercostalis externus VII, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_VII_L;
		}
		
		else if   (    CT ==   "m intercostalis externus VIII, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_VIII_L;
		}
		
		else if   (    CT ==   "m intercostalis externus X, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_X_L;
		}
		
		else if   (    CT ==   "m intercostalis externus XI, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_XI_L;
		}
		
		else if   (    CT ==   "superficial, L"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_L;
		}
		
		else if   (    CT ==   "m. pectoralis major, L"  ){
				// Left pectoralis major, under the superficial thorax group.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pectoralis_major_L;
		}
		
		else if   (    CT ==   "mm. serratus anterior, L"  ){
				// The serratus key begins with "mm." while its field name has a single m. Only the
				// key text takes part in matching.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_serratus_anterior_L;
		}
		
		//Right
		
		else if   (    CT ==   "Thorax, R"  ){
				// Right thorax tree, in the same order as the left, with each key reading the _R
				// field.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_Thorax_R;
		}
		
		else if   (    CT ==   "deep, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_deep_R;
		}
		
		else if   (    CT ==   "m. pectoralis minor, R"  ){
				// Right pectoralis minor, the first muscle under the right deep thorax group.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pectoralis_minor_R;
		}
		
		else if   (    CT ==   "m. subclavius, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_subclavius_R;
		}
		
		else if   (    CT ==   "m. transversus thoracis, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_transversus_thoracis_R;
		}
		
		else if   (    CT ==   "m intercostalis internus I, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_I_R;
		}
		
		else if   (    CT ==   "m intercostalis internus II, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_II_R;
		}
		
		else if   (    CT ==   "m intercostalis internus III, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_III_R;
		}
		
		else if   (    CT ==   "m intercostalis internus IV, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_IV_R;
		}
		
		else if   (    CT ==   "m intercostalis internus IX, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_IX_R;
		}
		
		else if   (    CT ==   "m intercostalis internus V, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_V_R;
		}
		
		else if   (    CT ==   "m intercostalis internus VI, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_VI_R;
		}
		
		else if   (    CT ==   "m intercostalis internus VII, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_VII_R;
		}
		
		else if   (    CT ==   "m intercostalis internus VIII, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_VIII_R;
		}
		
		else if   (    CT ==   "m intercostalis internus X, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_X_R;
		}
		
		else if   (    CT ==   "m intercostalis internus XI, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_internus_XI_R;
		}
		
		else if   (    CT ==   "m intercostalis externus I, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_I_R;
		}
		
		else if   (    CT ==   "m intercostalis externus II, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_II_R;
		}
		
		else if   (    CT ==   "m intercostalis externus III, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_III_R;
		}
		
		else if   (    CT ==   "m intercostalis externus IV, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_IV_R;
		}
		
		else if   (    CT ==   "m intercostalis externus IX, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_IX_R;
		}
		
		else if   (    CT ==   "m intercostalis externus V, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_V_R;
		}
		
		else if   (    CT ==   "m intercostalis externus VI, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_VI_R;
		}
		
		else if   (    CT ==   "m intercostalis externus VII, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_VII_R;
		}
		
		else if   (    CT ==   "m intercostalis externus VIII, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_VIII_R;
		}
		
		else if   (    CT ==   "m intercostalis externus X, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_X_R;
		}
		
		else if   (    CT ==   "m intercostalis externus XI, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_intercostalis_externus_XI_R;
		}
		
		else if   (    CT ==   "superficial, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_superficial_R;
		}
		
		else if   (    CT ==   "m. pectoralis major, R"  ){
				// Right pectoralis major and serratus anterior close the chain. Any text not equal
				// to one of the keys above ends in the else branch.
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_pectoralis_major_R;
		}
		
		else if   (    CT ==   "mm. serratus anterior, R"  ){
				LANG =  COM_.GetComponent<Lang>().Muscular_UP_m_serratus_anterior_R;
		}
		else
				LANG=	"none";
// Returns either the Lang field chosen by the single matching branch or the fallback. The help
// label has already been set either way.
return LANG;
}
/// <summary>
/// Virtual with an empty body, like Start and Update, so a subclass may override it. Nothing in
/// this class calls it.
/// </summary>
public virtual void  Main (){}
}
