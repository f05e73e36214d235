/*
 * Shows a full-screen language picker whenever no language marker folder exists under
 * persistentDataPath. After a language is confirmed, it compares a server version string with a
 * stored one to decide whether cached image folders are wiped before the Lang component runs
 * getFirstUpdate. Start looks for a marker folder; if it finds one, it loads that language, clears
 * the menu's dialog flag and removes this component without drawing anything. Otherwise OnGUI
 * draws the picker on every GUI pass, and each language button calls GET_LANG at once. The bottom
 * row either writes a marker folder or starts CHECK_FOR_SERVER_VERSION, which on a changed version
 * hands off to REFRESH_IMAGES_CLEAR_CACHE.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class active_lang : MonoBehaviour
{
    /// <summary>
    /// Screen-sized rectangle read once in Start; every OnGUI position is a fraction of its width
    /// and height, so a later resolution change does not move the controls, and only the
    /// full-screen box, which reads Screen directly, follows it.
    /// </summary>
    private Rect NOTEWindow;
    /// <summary>
    /// The Lang component that receives GET_LANG calls, supplies button captions and runs
    /// getFirstUpdate; every path in this class uses it, so it must be assigned before Start runs.
    /// </summary>
    public Lang LABEL;
    public GUISkin NoteGUISkin;
    public Texture2D MARK_TEXTURE;
    private bool LANG_START_UP;
    /// <summary>
    /// Lowercase language key recorded by the picker buttons; "none" is the sentinel both
    /// bottom-row buttons test to refuse confirming before a choice is made.
    /// </summary>
    public string SELECTED_LANG_START_UP = "none";
    /// <summary>
    /// Caption for the left bottom button; while it is anything but "none", that slot shows the
    /// text as an inert button and the OK button is not drawn, until a language button resets it to
    /// "none".
    /// </summary>
    public string MSG_ = "none";
    /// <summary>
    /// Header text; starts as a prompt and becomes "Selected language : " followed by the key once
    /// a language button is pressed.
    /// </summary>
    public string LABEL_MSG = "Select language";
    /// <summary>
    /// Caption of the right bottom button; it is replaced by a warning when OK is pressed with no
    /// selection and restored to "OK" by any language button.
    /// </summary>
    public string OK_MSG = "OK";
    /// <summary>
    /// Last text fetched from the server file; it is compared by exact string equality with
    /// webversion.txt, so any difference, even in trailing whitespace, counts as a new version.
    /// </summary>
    public string myHash = "NONE";
    /// <summary>
    /// Request for the server version file, kept in a field so the coroutine can read its text
    /// after the yield and write that same text to disk.
    /// </summary>
    public WWW AUTO_UPDATE_DATA;
    private int STOPER;
    private int JUSTONE;

    /// <summary>
    /// Markers are tested in a fixed order (English, French, Italian, Spanish, Russian, German,
    /// Chinese, Latin), and only the first folder found is used, so if two exist the earlier one
    /// wins. Unity defers Destroy to the end of the frame, so the SkinTest flag assignments after
    /// it still run. A GameObject named menuObject carrying SkinTest must exist, or the cast chain
    /// throws. When no marker exists, nothing is loaded and the picker is left to OnGUI.
    /// </summary>
    public virtual void Start()
    {
        // Lang.Start has started getFirstUpdate: a second run beside it would save each language's
        // file with the next language's text, as both share DINAMIC_UPDATE_CONTENT_FROM_WWW.

        if (System.IO.Directory.Exists(RuntimeServices.op_Addition(Application.persistentDataPath, "/ActiveEnglish")))
        {
            LABEL.GET_LANG("english");
            Destroy(this);
            ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).SELECT_LANG_DIALOG_VISIBLE = "NO";
        }
        else
        {
            if (System.IO.Directory.Exists(RuntimeServices.op_Addition(Application.persistentDataPath, "/ActiveFrench")))
            {
                LABEL.GET_LANG("french");
                ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).SELECT_LANG_DIALOG_VISIBLE =
                    "NO";
                Destroy(this);
            }
            else
            {
                if (System.IO.Directory.Exists(RuntimeServices.op_Addition(Application.persistentDataPath,
                                                                           "/ActiveItalian")))
                {
                    LABEL.GET_LANG("italian");
                    Destroy(this);
                    ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).SELECT_LANG_DIALOG_VISIBLE
                        = "NO";
                }
                else
                {
                    if (System.IO.Directory.Exists(RuntimeServices.op_Addition(Application.persistentDataPath,
                                                                               "/ActiveSpanish")))
                    {
                        LABEL.GET_LANG("spanish");
                        Destroy(this);
                        ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                            SELECT_LANG_DIALOG_VISIBLE = "NO";
                    }
                    else
                    {
                        if (System.IO.Directory.Exists(RuntimeServices.op_Addition(Application.persistentDataPath,
                                                                                   "/ActiveRussian")))
                        {
                            LABEL.GET_LANG("russian");
                            Destroy(this);
                            ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                                SELECT_LANG_DIALOG_VISIBLE = "NO";
                        }
                        else
                        {
                            if (System.IO.Directory.Exists(RuntimeServices.op_Addition(Application.persistentDataPath,
                                                                                       "/ActiveGerman")))
                            {
                                LABEL.GET_LANG("german");
                                Destroy(this);
                                ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                                    SELECT_LANG_DIALOG_VISIBLE = "NO";
                            }
                            else
                            {
                                if (System.IO.Directory.Exists(RuntimeServices.op_Addition(Application.persistentDataPath,
                                                                                           "/ActiveChinese")))
                                {
                                    LABEL.GET_LANG("chinese");
                                    Destroy(this);
                                    ((SkinTest) GameObject.Find("menuObject").
                                                  GetComponent(typeof(SkinTest))).SELECT_LANG_DIALOG_VISIBLE = "NO";
                                }
                                else
                                {
                                    if (System.IO.Directory.Exists(RuntimeServices.op_Addition(
                                        Application.persistentDataPath, "/ActiveLatin")))
                                    {
                                        LABEL.GET_LANG("latin");
                                        Destroy(this);
                                        ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                                            SELECT_LANG_DIALOG_VISIBLE = "NO";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // Runs whether or not a marker was found; the size read here is the only one OnGUI uses
        // for layout.
        NOTEWindow = new Rect(0, 0, Screen.width, Screen.height);
    }

    public virtual void CHECK_FOR_LOCAL_VERSION()
    {
    }

    /// <summary>
    /// Coroutine started by the OK button: it waits for the server's auto_update.txt, then picks
    /// one of three outcomes by comparing the reply with the local webversion.txt. It runs on this
    /// component, and Unity stops a component's coroutines when the component is destroyed, so this
    /// component must stay alive until the comparison ends.
    /// </summary>
    public virtual IEnumerator CHECK_FOR_SERVER_VERSION()
    {
        // The URL is SERVER_ADDRESS from the webconnector on the object named NET, joined by plain
        // concatenation with the relative path, so the prefix must already end in a slash.
        AUTO_UPDATE_DATA =
            new WWW(RuntimeServices.op_Addition(
                ((webconnector) GameObject.Find("NET").GetComponent(typeof(webconnector))).SERVER_ADDRESS,
                "extra_data/auto_update.txt"));
        // Suspends until the download finishes, so the text read on the next line is complete.
        yield return AUTO_UPDATE_DATA;
        myHash = AUTO_UPDATE_DATA.text.ToString();

        // An empty reply skips the cache check entirely: the version file is created with the
        // literal "a000" only when it cannot be read, and an existing file is left unchanged. The
        // component is then removed without starting getFirstUpdate.
        if (myHash == string.Empty)
        {
            try
            {
                // The read acts as a probe: any exception from it leads to the catch that writes
                // the default.
                string TEST = System.IO.File.ReadAllText(System.IO.Path.Combine(Application.persistentDataPath,
                                                                                "webversion.txt"));
            }
            catch (Exception)
            {
                System.IO.File.WriteAllText(System.IO.Path.Combine(Application.persistentDataPath, "webversion.txt"),
                                            "a000");
            }
            Destroy(this);
        }
        else
        {
            try
            {
                // Example: if the file holds exactly the server reply, the component is simply
                // removed; if the texts differ at all, the file is overwritten with the reply and
                // the cache is rebuilt.
                string TEST22 = System.IO.File.ReadAllText(System.IO.Path.Combine(Application.persistentDataPath,
                                                                                  "webversion.txt"));

                if (myHash == TEST22)
                    Destroy(this);
                else
                {
                    // The reply is saved before the wipe, so the next run compares against it and
                    // skips the wipe when nothing has changed.
                    System.IO.File.WriteAllText(
                        System.IO.Path.Combine(Application.persistentDataPath, "webversion.txt"),
                        AUTO_UPDATE_DATA.text);
                    REFRESH_IMAGES_CLEAR_CACHE();
                }
            }
            catch (Exception)
            {
                // A missing or unreadable version file is treated like a changed version: the
                // reply is stored and the cache is rebuilt.
                System.IO.File.WriteAllText(System.IO.Path.Combine(Application.persistentDataPath, "webversion.txt"),
                                            AUTO_UPDATE_DATA.text);
                REFRESH_IMAGES_CLEAR_CACHE();
            }
        }
    }

    /// <summary>
    /// Deletes the extra_data and image folders and recreates them, but only when extra_data
    /// already exists. In either case it then starts getFirstUpdate on LABEL, so that coroutine
    /// belongs to the Lang component and keeps running after this one is destroyed.
    /// </summary>
    public virtual void REFRESH_IMAGES_CLEAR_CACHE()
    {
        // The presence of extra_data alone gates the whole wipe; if it is missing, none of the
        // image folders are touched, even when they exist.
        if (System.IO.Directory.Exists(System.IO.Path.Combine(Application.persistentDataPath, "extra_data")))
        {
            SkinTest.DeleteDirectory(System.IO.Path.Combine(Application.persistentDataPath, "extra_data"));
            SkinTest.DeleteDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_cardiovascular"));
            SkinTest.DeleteDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_digestive"));
            SkinTest.DeleteDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_endocrine"));
            SkinTest.DeleteDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_muscular"));
            SkinTest.DeleteDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_nervous"));
            SkinTest.DeleteDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_reproductive"));
            SkinTest.DeleteDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_respiratory"));
            SkinTest.DeleteDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_skeletal"));
            SkinTest.DeleteDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_uninary"));
            // Re-creation follows all the deletions, so each listed folder exists again
            // afterwards.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.persistentDataPath, "extra_data"));
            System.IO.Directory.CreateDirectory(
                System.IO.Path.Combine(Application.persistentDataPath, "images_cardiovascular"));
            System.IO.Directory.CreateDirectory(
                System.IO.Path.Combine(Application.persistentDataPath, "images_digestive"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.persistentDataPath,
                                                                       "images_endocrine"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.persistentDataPath,
                                                                       "images_muscular"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_nervous"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.persistentDataPath,
                                                                       "images_reproductive"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.persistentDataPath,
                                                                       "images_respiratory"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.persistentDataPath,
                                                                       "images_skeletal"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.persistentDataPath, "images_uninary"));
        }

        LABEL.StartCoroutine("getFirstUpdate");
        Destroy(this);
    }

    /// <summary>
    /// Unity calls this on every GUI event while the component lives. The layout splits the height
    /// into fifteenths, with two button columns starting at one seventh and one half of the width,
    /// each a third of the width wide and a twentieth of the height tall. Example on a 1500 by 900
    /// screen: row 4 buttons sit at y 240 and are 45 high, the left one at x about 214 and the
    /// right one at x 750, both 500 wide.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = NoteGUISkin;
        GUI.color = Color.white;
        // Drawn first, so every later control sits on top of it.
        GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty);
        GUI.Label(new Rect(NOTEWindow.width/7, 3*NOTEWindow.height/15, NOTEWindow.width/1.45f, NOTEWindow.height/20),
                  LABEL_MSG);

        // Left column, rows 4 to 7: English, Spanish, Italian, Chinese; right column, rows 4 to 7:
        // German, French, Russian, Latin. Each button loads its language at once through GET_LANG,
        // records its key, sets MSG_ back to "none" so the bottom row returns to its normal
        // buttons, and resets OK_MSG after any earlier warning.
        if (
            GUI.Button(
                new Rect(NOTEWindow.width/7, 4*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20),
                LABEL.settings_main_english_BTN))
        {
            LABEL.GET_LANG("english");
            SELECTED_LANG_START_UP = "english";
            MSG_ = "none";
            // The header shows the key itself, for example "Selected language : english", not a
            // translated name.
            LABEL_MSG = RuntimeServices.op_Addition("Selected language : ", SELECTED_LANG_START_UP);
            OK_MSG = "OK";
        }

        if (
            GUI.Button(
                new Rect(NOTEWindow.width/7, 5*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20),
                LABEL.settings_main_spanish_BTN))
        {
            LABEL.GET_LANG("spanish");
            SELECTED_LANG_START_UP = "spanish";
            MSG_ = "none";
            LABEL_MSG = RuntimeServices.op_Addition("Selected language : ", SELECTED_LANG_START_UP);
            OK_MSG = "OK";
        }

        if (
            GUI.Button(
                new Rect(NOTEWindow.width/7, 6*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20),
                LABEL.settings_main_italian_BTN))
        {
            LABEL.GET_LANG("italian");
            SELECTED_LANG_START_UP = "italian";
            MSG_ = "none";
            LABEL_MSG = RuntimeServices.op_Addition("Selected language : ", SELECTED_LANG_START_UP);
            OK_MSG = "OK";
        }

        if (
            GUI.Button(
                new Rect(NOTEWindow.width/7, 7*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20),
                LABEL.settings_main_chinese_BTN))
        {
            LABEL.GET_LANG("chinese");
            SELECTED_LANG_START_UP = "chinese";
            MSG_ = "none";
            LABEL_MSG = RuntimeServices.op_Addition("Selected language : ", SELECTED_LANG_START_UP);
            OK_MSG = "OK";
        }

        // Latin's caption is a fixed string, while the other seven captions come from fields on
        // LABEL.
        if (GUI.Button(new Rect(NOTEWindow.width/2, 7*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20),
                       "Latin"))
        {
            LABEL.GET_LANG("latin");
            SELECTED_LANG_START_UP = "latin";
            MSG_ = "none";
            LABEL_MSG = RuntimeServices.op_Addition("Selected language : ", SELECTED_LANG_START_UP);
            OK_MSG = "OK";
        }

        if (
            GUI.Button(
                new Rect(NOTEWindow.width/2, 4*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20),
                LABEL.settings_main_german_BTN))
        {
            LABEL.GET_LANG("german");
            SELECTED_LANG_START_UP = "german";
            MSG_ = "none";
            LABEL_MSG = RuntimeServices.op_Addition("Selected language : ", SELECTED_LANG_START_UP);
            OK_MSG = "OK";
        }

        if (
            GUI.Button(new Rect(NOTEWindow.width/2, 5*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20),
                       LABEL.settings_main_fench_BTN))
        {
            LABEL.GET_LANG("french");
            SELECTED_LANG_START_UP = "french";
            MSG_ = "none";
            LABEL_MSG = RuntimeServices.op_Addition("Selected language : ", SELECTED_LANG_START_UP);
            OK_MSG = "OK";
        }

        if (GUI.Button(new Rect(NOTEWindow.width/2, 6*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20),
                       LABEL.settings_main_russian_BTN))
        {
            LABEL.GET_LANG("russian");
            SELECTED_LANG_START_UP = "russian";
            MSG_ = "none";
            LABEL_MSG = RuntimeServices.op_Addition("Selected language : ", SELECTED_LANG_START_UP);
            OK_MSG = "OK";
        }

        // Once a warning is set, the left slot shows it as a button that does nothing and the OK
        // button is not drawn, so the user must pick a language to get both back.
        if (MSG_ != "none")
        {
            if (
                GUI.Button(
                    new Rect(NOTEWindow.width/7, 8*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20), MSG_))
            {
            }
        }
        else
        {
            // Permanent choice: creates the marker folder for the selected key, which Start finds
            // on later launches, and removes the picker without running the server version check.
            if (
                GUI.Button(
                    new Rect(NOTEWindow.width/7, 8*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20),
                    "Dont show this dialog again"))
            {
                // Pressing this before any language is chosen sets MSG_, which turns this slot
                // into the warning on the next GUI pass.
                if (SELECTED_LANG_START_UP == "none")
                    MSG_ = "Please select your language first.";
                else
                {
                    // Chain of comparisons against the eight keys written by the language buttons;
                    // the branches differ only in folder name, and each folder name must match the
                    // one Start tests for that language.
                    if (SELECTED_LANG_START_UP == "english")
                    {
                        System.IO.Directory.CreateDirectory(RuntimeServices.op_Addition(Application.persistentDataPath,
                                                                                        "/ActiveEnglish"));
                        Destroy(this);
                        ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                            SELECT_LANG_DIALOG_VISIBLE = "NO";
                    }
                    else
                    {
                        if (SELECTED_LANG_START_UP == "spanish")
                        {
                            System.IO.Directory.CreateDirectory(RuntimeServices.op_Addition(Application.persistentDataPath,
                                                                                            "/ActiveSpanish"));
                            Destroy(this);
                            ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                                SELECT_LANG_DIALOG_VISIBLE = "NO";
                        }
                        else
                        {
                            if (SELECTED_LANG_START_UP == "italian")
                            {
                                System.IO.Directory.CreateDirectory(RuntimeServices.op_Addition(
                                    Application.persistentDataPath, "/ActiveItalian"));
                                Destroy(this);
                                ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                                    SELECT_LANG_DIALOG_VISIBLE = "NO";
                            }
                            else
                            {
                                if (SELECTED_LANG_START_UP == "russian")
                                {
                                    System.IO.Directory.CreateDirectory(RuntimeServices.op_Addition(
                                        Application.persistentDataPath, "/ActiveRussian"));
                                    Destroy(this);
                                    ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                                        SELECT_LANG_DIALOG_VISIBLE = "NO";
                                }
                                else
                                {
                                    if (SELECTED_LANG_START_UP == "german")
                                    {
                                        System.IO.Directory.CreateDirectory(RuntimeServices.op_Addition(
                                            Application.persistentDataPath, "/ActiveGerman"));
                                        Destroy(this);
                                        ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                                            SELECT_LANG_DIALOG_VISIBLE = "NO";
                                    }
                                    else
                                    {
                                        if (SELECTED_LANG_START_UP == "chinese")
                                        {
                                            System.IO.Directory.CreateDirectory(RuntimeServices.op_Addition(
                                                Application.persistentDataPath, "/ActiveChinese"));
                                            Destroy(this);
                                            ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                                                SELECT_LANG_DIALOG_VISIBLE = "NO";
                                        }
                                        else
                                        {
                                            if (SELECTED_LANG_START_UP == "french")
                                            {
                                                System.IO.Directory.CreateDirectory(RuntimeServices.op_Addition(
                                                    Application.persistentDataPath, "/ActiveFrench"));
                                                Destroy(this);
                                                ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                                                    SELECT_LANG_DIALOG_VISIBLE = "NO";
                                            }
                                            else
                                            {
                                                if (SELECTED_LANG_START_UP == "latin")
                                                {
                                                    System.IO.Directory.CreateDirectory(RuntimeServices.op_Addition(
                                                        Application.persistentDataPath, "/ActiveLatin"));
                                                    Destroy(this);
                                                    ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).
                                                        SELECT_LANG_DIALOG_VISIBLE = "NO";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // One-time choice: no marker folder is written, so Start shows the picker again on the
            // next launch. Instead, the version check coroutine starts and the menu's dialog flag
            // is cleared.
            if (
                GUI.Button(
                    new Rect(NOTEWindow.width/2, 8*NOTEWindow.height/15, NOTEWindow.width/3, NOTEWindow.height/20),
                    OK_MSG))
            {
                // Without a selection, the button caption itself becomes the warning until a
                // language button resets it to "OK".
                if (SELECTED_LANG_START_UP == "none")
                    OK_MSG = "Please select your language first.";
                else
                {
                    // The component stays alive, and OnGUI keeps drawing, until the coroutine
                    // removes it.
                    StartCoroutine_Auto(CHECK_FOR_SERVER_VERSION());
                    ((SkinTest) GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).SELECT_LANG_DIALOG_VISIBLE =
                        "NO";
                }
            }
        }
    }

    public virtual void startUP()
    {
    }

    public virtual void Main()
    {
    }
}
