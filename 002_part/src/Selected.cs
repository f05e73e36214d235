/*
 * Holds selection state as static fields shared by every instance and turns the current body-part
 * handle into display text. GETDATA_FOR_ABOUT reads HANDLE_2 and fetches the Lang component on the
 * scene object named MultiLang. It then copies one descriptive string and one Latin-name string
 * from that component into SELECTED and SELECTED_LATIN.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class Selected : MonoBehaviour {

    public static float XX = 0, YY = 0;
    public static Ray ray;

    //POMOCNE PRE 3D
    public static string HANDLE_1, HANDLE_2;

    //DATA
    public static string SELECTED = "none", SELECTED_LATIN = "none", SELECTED_EXTRA_DATA = "none";

    public Lang LABEL;

    #region MO
    void Update() { }
    #endregion


    #region GET_DATA

    /// <summary>
    /// HANDLE_2 must be set before calling. A value matching none of the six handles leaves
    /// SELECTED and SELECTED_LATIN as they were, starting from "none". Matching is exact and
    /// case-sensitive, so "head" does not match "Head".
    /// </summary>
    public static void GETDATA_FOR_ABOUT()
    {
        Debug.Log("OK REFRESHUJ DATA ZA ABOUT !");
        if (HANDLE_2 == "Head")
        {
            // Each branch looks MultiLang up by name again, and a failed Find would throw on the
            // GetComponent call.
            SELECTED = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_os_frontale_ABOUT;
            // The field without the _ABOUT suffix supplies the Latin name, and the same pairing
            // repeats in every branch below.
            SELECTED_LATIN = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_os_frontale;
        }
        else if (HANDLE_2 == "body")
        {
            SELECTED = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_corpus_sterni_ABOUT;
            SELECTED_LATIN = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_corpus_sterni;
        }
        else if (HANDLE_2 == "hand_right")
        {
            SELECTED = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_humerus__R_ABOUT;
            SELECTED_LATIN = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_humerus__R;
        }
        else if (HANDLE_2 == "hand_left")
        {
            SELECTED = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_humerus__L_ABOUT;
            SELECTED_LATIN = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_humerus__L;
        }
        else if (HANDLE_2 == "leg_l")
        {
            SELECTED = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_femur__R_ABOUT;
            SELECTED_LATIN = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_femur__R;
        }
        else if (HANDLE_2 == "leg_r")
        {
            SELECTED = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_femur__L_ABOUT;
            SELECTED_LATIN = GameObject.Find("MultiLang").GetComponent<Lang>().SKELETON_SYSTEM_femur__L;
        }
    }
    #endregion
}
