/*
 * Translates a reproductive-system part name into the current language's text. DECODER_LANG finds
 * the scene object named "MultiLang" and returns the field of its Lang component whose key equals
 * the name exactly, or "none" when no key matches. After each call, CT holds the name and COM_
 * holds the object found, and the Unity callbacks do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class DECODER_REPRODUCTIVE__ : MonoBehaviour
{
    /// <summary>
    /// Empty; virtual so a subclass can give it a body.
    /// </summary>
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Matching uses string ==, which is case-sensitive and whole-string. "corpus cavernosum, L"
    /// returns Reproductive_System_corpus_cavernosum_L, while "Corpus cavernosum, L" or "corpus
    /// cavernosum,L" return "none". A null name matches no key and also returns "none".
    /// </summary>
    public virtual string DECODER_LANG(string partName)
    {
        // The object is looked up again on every call. If no MultiLang object exists, COM_ is null
        // and a matching name throws when GetComponent is called on it.
        COM_ = GameObject.Find("MultiLang");
        CT = partName;
        // GetComponent runs only in the branch whose key matched, so an unmatched name returns
        // "none" without using COM_. The field is read at call time, so later changes to Lang's
        // values show up in the next result.
        return CT == "Reproductive System"
            ? ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_Reproductive_System
            : CT == "corpus cavernosum, L"
                ? ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_corpus_cavernosum_L
                : CT == "corpus cavernosum, R"
                    ? ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_corpus_cavernosum_R
                    : CT == "corpus spongiosum"
                        ? ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_corpus_spongiosum
                        : CT == "ductus ejaculatorius, L"
                            ? ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_ejaculatorius_L
                            : CT == "ductus ejaculatorius, R"
                                ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                Reproductive_System_ductus_ejaculatorius_R
                                : CT == "ductus deferens, L"
                                    ? ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_deferens_L
                                    : CT == "ductus deferens, R"
                                        ? ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_ductus_deferens_R
                                        : CT == "epididymis, L"
                                            ? ((Lang)COM_.GetComponent(typeof(Lang))).Reproductive_System_epididymis_L
                                            : CT == "epididymis, R"
                                                ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                Reproductive_System_epididymis_R
                                                : CT == "glandula bulbourethralis, L"
                                                    ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                    Reproductive_System_glandula_bulbourethralis_L
                                                    : CT == "glandula bulbourethralis, R"
                                                        ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                        Reproductive_System_glandula_bulbourethralis_R
                                                        : CT == "glans penis"
                                                            ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                            Reproductive_System_glans_penis
                                                            : CT == "prostata"
                                                                ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                                Reproductive_System_prostata
                                                                : CT == "vesicula seminalis, L"
                                                                    ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                                    Reproductive_System_vesicula_seminalis_L
                                                                    : CT == "vesicula seminalis, R"
                                                                        ? ((Lang)COM_.GetComponent(typeof(Lang))).
                                                                        Reproductive_System_vesicula_seminalis_R
                                                                        : "none";
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Public, so Unity serializes it and shows the last requested name in the Inspector; each call
    /// overwrites it.
    /// </summary>
    public string CT;

    /// <summary>
    /// Object found by the last call, or null if the search failed; a value set in the Inspector is
    /// replaced on the next call.
    /// </summary>
    public GameObject COM_;
}
