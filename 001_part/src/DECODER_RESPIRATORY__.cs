/*
 * Translates a respiratory-system part name into the current language's text. DECODER_LANG finds
 * the scene object named "MultiLang". For the key equal to the given name, it reads the matching
 * string field of that object's Lang component; a name matching no key yields "none". Keys cover
 * whole lungs, lobes, hila, ligaments, numbered and named bronchi, cartilages, larynx and trachea.
 * Left and right variants differ only by their ", L" or ", R" suffix. After each call, CT holds
 * the name and COM_ holds the object, and the Unity callbacks and Main do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class DECODER_RESPIRATORY__ : MonoBehaviour
{
    /// <summary>
    /// Empty; Unity still invokes it once before the first Update, and it is virtual so a subclass
    /// can override it.
    /// </summary>
    public virtual void Start()
    {
    }

    /// <summary>
    /// Empty per-frame callback; the class does work only when DECODER_LANG is called.
    /// </summary>
    public virtual void Update()
    {
    }

    /// <summary>
    /// Comparison is ordinal and case-sensitive, so spacing and commas must match a key exactly:
    /// "B10, L" resolves, but "B10,L" or "b10, L" return "none". Keys are tested in order until one
    /// is equal. Since no key appears twice, order only changes how many comparisons run. An
    /// unmatched name is compared with every key before "none" is returned.
    /// </summary>
    public virtual string DECODER_LANG(string partName)
    {
        // Looked up fresh on each call, so a MultiLang object created or replaced during play is
        // found. If none exists, COM_ becomes null: unmatched names still return "none", but a
        // matching name throws when GetComponent is called on it.
        COM_ = GameObject.Find("MultiLang");
        // The comparisons below read CT, not partName. CT is public so the last requested name
        // stays visible in the Inspector.
        CT = partName;
        // Every branch below assigns result, the final fallback included, so it is always set
        // before the return.
        string result;
        // A branch calls GetComponent only after its key matched, so the Lang component is fetched
        // once per successful lookup and never for an unmatched name.
        if (CT == "Respiratory System")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Respiratory_System;
        }
        else if (CT == "Lung, L")
        {
            // "Lung, L" and "Pulmo Sinister" are separate keys reading separate Lang fields; a
            // caller may pass either, and editing one field leaves the other unchanged.
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Lung__L;
        }
        else if (CT == "Pulmo Sinister")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Pulmo_Sinister;
        }
        else if (CT == "inferior lobe, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_inferior_lobe__L;
        }
        else if (CT == "pulmonary hilus ligament, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus_ligament__L;
        }
        else if (CT == "pulmonary hilus, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus__L;
        }
        else if (CT == "pulmonary ligament, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_ligament__L;
        }
        else if (CT == "superior lobe, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_superior_lobe__L;
        }
        else if (CT == "B1, L")
        {
            // Numbered keys carry the side suffix, so "B1, L" and "B1, R" read different fields
            // and a bare "B1" returns "none".
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B1__L;
        }
        else if (CT == "B3, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B3__L;
        }
        else if (CT == "B4, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B4__L;
        }
        else if (CT == "B5, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B5__L;
        }
        else if (CT == "B6, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B6__L;
        }
        else if (CT == "B7, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B7__L;
        }
        else if (CT == "B9, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B9__L;
        }
        else if (CT == "B10, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B10__L;
        }
        else if (CT == "bronchus lobaris inferior, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_inferior__L;
        }
        else if (CT == "bronchus lobaris superior, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_superior__L;
        }
        else if (CT == "bronchus principalis, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_principalis__L;
        }
        else if (CT == "cartilago arytenoidea, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_arytenoidea__L;
        }
        else if (CT == "cartilago corniculata, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_corniculata__L;
        }
        else if (CT == "lig. vocale, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__vocale__L;
        }
        else if (CT == "lungular bronchus, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lungular_bronchus__L;
        }
        else if (CT == "primary cartilaginous rings, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_primary_cartilaginous_rings__L;
        }
        else if (CT == "secondary cartilaginous rings, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_secondary_cartilaginous_rings__L;
        }
        else if (CT == "superior division bronchus, L")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_superior_division_bronchus__L;
        }
        else if (CT == "Lung, R")
        {
            // Right-side keys mirror the left ones with ", R". This side also has "middle lobe"
            // with no suffix, which must be passed exactly so.
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Lung__R;
        }
        else if (CT == "Pulmo Dexter")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_Pulmo_Dexter;
        }
        else if (CT == "inferior lobe, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_inferior_lobe__R;
        }
        else if (CT == "middle lobe")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_middle_lobe;
        }
        else if (CT == "pulmonary hilus ligament, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus_ligament__R;
        }
        else if (CT == "pulmonary hilus, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_hilus__R;
        }
        else if (CT == "pulmonary ligament, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_pulmonary_ligament__R;
        }
        else if (CT == "superior lobe, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_superior_lobe__R;
        }
        else if (CT == "B1, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B1__R;
        }
        else if (CT == "B2, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B2__R;
        }
        else if (CT == "B3, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B3__R;
        }
        else if (CT == "B4, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B4__R;
        }
        else if (CT == "B5, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B5__R;
        }
        else if (CT == "B6, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B6__R;
        }
        else if (CT == "B7, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B7__R;
        }
        else if (CT == "B8, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B8__R;
        }
        else if (CT == "B9, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B9__R;
        }
        else if (CT == "B10, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_B10__R;
        }
        else if (CT == "bronchus lobaris inferior, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_inferior__R;
        }
        else if (CT == "bronchus lobaris medius, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_medius__R;
        }
        else if (CT == "bronchus lobaris superior, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_lobaris_superior__R;
        }
        else if (CT == "bronchus principalis, R")
        {
            result = ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_bronchus_principalis__R;
        }
        else
        {
            // The remaining keys are tested by a nested conditional expression instead of more
            // else-if blocks. It behaves the same way: the first equal key wins and the chain ends
            // in "none". Keys here such as "larynx" and "trachea" have no side suffix and must be
            // passed in lower case.
            result = CT == "cartilagines tracheales"
                ? ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilagines_tracheales
                : CT == "cartilago arytenoidea, R"
                    ? ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_arytenoidea__R
                    : CT == "cartilago corniculata, R"
                        ? ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_cartilago_corniculata__R
                        : CT == "lig. vocale, R"
                            ? ((Lang)COM_.GetComponent(typeof(Lang))).Respiratory_System_lig__vocale__R
                            : CT == "middle lobar bronchus, R"
                                ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                Respiratory_System_middle_lobar_bronchus__R
                                : CT == "primary cartilaginous rings, R"
                                    ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                    Respiratory_System_primary_cartilaginous_rings__R
                                    : CT == "secondary cartilaginous rings, R"
                                        ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                        Respiratory_System_secondary_cartilaginous_rings__R
                                        : CT == "lig. cricothyroideum"
                                            ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                            Respiratory_System_lig__cricothyroideum
                                            : CT == "cartilago epiglottica"
                                                ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                Respiratory_System_cartilago_epiglottica
                                                : CT == "lig. hyoepiglotticum"
                                                    ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                    Respiratory_System_lig__hyoepiglotticum
                                                    : CT == "larynx"
                                                        ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                        Respiratory_System_larynx
                                                        : CT == "cartilago cricoidea"
                                                            ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                            Respiratory_System_cartilago_cricoidea
                                                            : CT == "cartilago thyroidea"
                                                                ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                                Respiratory_System_cartilago_thyroidea
                                                                : CT == "lig. thyroepiglotticum"
                                                                    ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                                    Respiratory_System_lig__thyroepiglotticum
                                                                    : CT == "membrana thyrohyoidea"
                                                                        ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                                        Respiratory_System_membrana_thyrohyoidea
                                                                        : CT == "trachea"
                                                                            ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                                            Respiratory_System_trachea
                                                                            : "none";
        }

        // A miss is reported as the literal "none", not as null or an exception, so callers detect
        // it by comparing against that string.
        return result;
    }

    /// <summary>
    /// Empty; virtual so a subclass can supply a body.
    /// </summary>
    public virtual void Main()
    {
    }

    /// <summary>
    /// Name from the last DECODER_LANG call; overwritten on every call.
    /// </summary>
    public string CT;

    public string ELEMENT_SELECTED;

    /// <summary>
    /// MultiLang object found by the last call, or null if the search failed; any Inspector value
    /// is replaced on the next call.
    /// </summary>
    public GameObject COM_;
}
