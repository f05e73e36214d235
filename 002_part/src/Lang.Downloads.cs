/*
 * Downloads eight language XML files into Application.persistentDataPath and records whether
 * updated copies are on disk. Start launches getFirstUpdate, which first requests the URL held in
 * testInternetConnection. Only when that reply is exactly "YES" does it fetch each language in
 * turn, save it as a "<language>Dinamic.xml" file, and set I_HAVE_UPDATED_LANG once all eight
 * files exist. Each get coroutine repeats one such fetch for a single language, and testCONNECTION
 * sets the same flag for one language whose file already exists. getFirstUpdate and the get
 * coroutines share the testCONNECT and DINAMIC_UPDATE_CONTENT_FROM_WWW fields and the path fields,
 * so a coroutine started later replaces the request objects an earlier one still holds.
 */
using UnityEngine;
using System.Collections;
using System.IO;

[System.Serializable]
public partial class Lang : MonoBehaviour
{
  // english ... russian, DINAMIC_UPDATE_CONTENT_FROM_WWW, testCONNECT, I_HAVE_UPDATED_LANG and errr are declared in Lang.cs.
  public string testInternetConnection="OFFLINE";
  /// <summary>
  /// Each path field keeps its serialized value until a download coroutine reaches that language.
  /// The coroutine then sets it to persistentDataPath plus "&lt;language&gt;Dinamic.xml" (for
  /// Chinese, "chinesenDinamic.xml"), whether or not the download succeeds. testCONNECTION and the
  /// file count in getFirstUpdate read these fields.
  /// </summary>
  public string pathToEnglish;
  public string pathToSpanish;
  public string pathToItalian;
  public string pathTochinese;
  public string pathTolatin;
  public string pathTogerman;
  public string pathTofrench;
  public string pathTorussian;
  void OnGUI()
  {
  }
  /// <summary>
  /// Sets I_HAVE_UPDATED_LANG to true when the connectivity reply is exactly "YES" and the saved
  /// file for LANG_NAME exists; it never sets the flag back to false. LANG_NAME must be one of the
  /// eight lowercase names; any other value matches no branch. A path that is still null makes
  /// File.Exists return false, so calling this before a download coroutine sets the path leaves the
  /// flag alone.
  /// </summary>
  IEnumerator testCONNECTION(string LANG_NAME)
  {
    // LANG_NAME is appended to errr on every call, before and regardless of the connectivity
    // result.
    errr += LANG_NAME;
    // This local WWW hides the testCONNECT field, so this check does not replace the request held
    // by the other coroutines. testInternetConnection is used directly as the URL; being a public
    // serialized field, an Inspector value replaces its default.
    WWW testCONNECT = new WWW (testInternetConnection);
    yield return testCONNECT;

    // The reply body must equal "YES" exactly; any other text skips every branch below.
    if (testCONNECT.text.ToString () == "YES") {
      if (LANG_NAME == "english") {
        if (System.IO.File.Exists (pathToEnglish)) {
          I_HAVE_UPDATED_LANG = true;
        }
      } else if (LANG_NAME == "spanish") {
        if (System.IO.File.Exists (pathToSpanish)) {
          I_HAVE_UPDATED_LANG = true;
        }
      } else if (LANG_NAME == "italian") {
        if (System.IO.File.Exists (pathToItalian)) {
          I_HAVE_UPDATED_LANG = true;
        }
      } else if (LANG_NAME == "chinese") {
        if (System.IO.File.Exists (pathTochinese)) {
          I_HAVE_UPDATED_LANG = true;
        }
      } else if (LANG_NAME == "latin") {
        if (System.IO.File.Exists (pathTolatin)) {
          I_HAVE_UPDATED_LANG = true;
        }
      } else if (LANG_NAME == "german") {
        if (System.IO.File.Exists (pathTogerman)) {
          I_HAVE_UPDATED_LANG = true;
        }
      } else if (LANG_NAME == "french") {
        if (System.IO.File.Exists (pathTofrench)) {
          I_HAVE_UPDATED_LANG = true;
        }
      } else if (LANG_NAME == "russian") {
        if (System.IO.File.Exists (pathTorussian)) {
          I_HAVE_UPDATED_LANG = true;
        }
      }
    }
  }
  /// <summary>
  /// After a "YES" reply, downloads the eight languages one after another, each request starting
  /// only after the previous one finishes, then counts which of the eight saved files exist. The
  /// count includes files left from earlier runs, so a failed download whose file is already on
  /// disk still counts. For example, seven fresh downloads plus an older russianDinamic.xml give
  /// KES_FILES = 8 and set the flag.
  /// </summary>
  IEnumerator getFirstUpdate()
  {
    testCONNECT = new WWW (testInternetConnection);
    // Counts existing saved files, from 0 to 8.
    int KES_FILES = 0;
    yield return testCONNECT;
    // Yielding the WWW waits until the request finishes; yielding the bool isDone afterwards only
    // makes Unity resume one frame later.
    yield return testCONNECT.isDone;

    if (testCONNECT.text.ToString () == "YES") {
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/english.xml");
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathToEnglish = Path.Combine (Application.persistentDataPath, ("englishDinamic.xml"));
      // Yielding the path string likewise delays by one frame. The path is assigned before the
      // success check, so it names the file even when nothing gets written.
      yield return pathToEnglish;
      
      // The response is written only when it finished with no error text; on failure any earlier
      // file at this path stays as it was.
      if (DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone && string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error)) {
        File.WriteAllBytes (pathToEnglish, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
      }
      
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/spanish.xml");
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathToSpanish = Path.Combine (Application.persistentDataPath, ("spanishDinamic.xml"));
      yield return pathToSpanish;
      
      if (DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone && string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error)) {
        File.WriteAllBytes (pathToSpanish, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
      }
      
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/italian.xml");
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathToItalian = Path.Combine (Application.persistentDataPath, ("italianDinamic.xml"));
      yield return pathToItalian;
      
      if (DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone && string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error)) {
        File.WriteAllBytes (pathToItalian, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
      }
      
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/chinese.xml");
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      // getchinese uses this same "chinesenDinamic.xml" name, so both write the file that
      // testCONNECTION checks for Chinese.
      pathTochinese = Path.Combine (Application.persistentDataPath, ("chinesenDinamic.xml"));
      yield return pathTochinese;
      
      if (DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone && string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error)) {
        File.WriteAllBytes (pathTochinese, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
      }
      
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/latin.xml");
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathTolatin = Path.Combine (Application.persistentDataPath, ("latinDinamic.xml"));
      yield return pathTolatin;
      
      if (DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone && string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error)) {
        File.WriteAllBytes (pathTolatin, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
      }
      
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/german.xml");
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathTogerman = Path.Combine (Application.persistentDataPath, ("germanDinamic.xml"));
      yield return pathTogerman;
      
      if (DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone && string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error)) {
        File.WriteAllBytes (pathTogerman, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
      }
      
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/french.xml");
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathTofrench = Path.Combine (Application.persistentDataPath, ("frenchDinamic.xml"));
      yield return pathTofrench;
      
      if (DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone && string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error)) {
        File.WriteAllBytes (pathTofrench, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
      }
      
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/russian.xml");
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathTorussian = Path.Combine (Application.persistentDataPath, ("russianDinamic.xml"));
      yield return pathTorussian;
      
      if (DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone && string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error)) {
        File.WriteAllBytes (pathTorussian, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
      }
      // Existence is checked on disk, not taken from the download results above.
      if(System.IO.File.Exists (pathToEnglish)){
        KES_FILES=KES_FILES+1;
      }
      if(System.IO.File.Exists (pathToSpanish)){
        KES_FILES=KES_FILES+1;
      }
      if(System.IO.File.Exists (pathToItalian)){
        KES_FILES=KES_FILES+1;
      }
      if(System.IO.File.Exists (pathTochinese)){
        KES_FILES=KES_FILES+1;
      }
      if(System.IO.File.Exists (pathTolatin)){
        KES_FILES=KES_FILES+1;
      }
      if(System.IO.File.Exists (pathTogerman)){
        KES_FILES=KES_FILES+1;
      }
      if(System.IO.File.Exists (pathTofrench)){
        KES_FILES=KES_FILES+1;
      }
      if(System.IO.File.Exists (pathTorussian)){
        KES_FILES=KES_FILES+1;
      }
      // With eight paths the count is at most 8, so this holds only when every file exists; a
      // lower count leaves I_HAVE_UPDATED_LANG unchanged rather than false.
      if(KES_FILES>=8){
        I_HAVE_UPDATED_LANG=true;
      }
    }
  }

  /// <summary>
  /// Fetches only the English file, behind the same connectivity gate as getFirstUpdate, waiting
  /// one second after starting the request before yielding it. The request has already been awaited
  /// by the time the do-while runs, so isDone is true and the loop exits at once. The other get
  /// coroutines follow these steps for their own language.
  /// </summary>
  IEnumerator getenglish()
  {
    testCONNECT = new WWW (testInternetConnection);
    yield return testCONNECT;
    yield return testCONNECT.isDone;
    if (testCONNECT.text.ToString () == "YES"){
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/english.xml");
      yield return new WaitForSeconds(1);
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathToEnglish = Path.Combine (Application.persistentDataPath, ("englishDinamic.xml"));
      yield return pathToEnglish;
      
      // The write below runs only when error is null or empty, so a failed request keeps any
      // previous englishDinamic.xml.
      do {} while (!DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone);
      if (string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error))
        File.WriteAllBytes (pathToEnglish, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
    }
    
  }
  /// <summary>
  /// Same steps as getenglish, writing spanishDinamic.xml.
  /// </summary>
  IEnumerator getspanish()
  {
    testCONNECT = new WWW (testInternetConnection);
    yield return testCONNECT;
    yield return testCONNECT.isDone;
    if (testCONNECT.text.ToString () == "YES"){
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/spanish.xml");
      yield return new WaitForSeconds(1);
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathToSpanish = Path.Combine (Application.persistentDataPath, ("spanishDinamic.xml"));
      yield return pathToSpanish;
      
      do {} while (!DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone);
      if (string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error))
        File.WriteAllBytes (pathToSpanish, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
    }
  }
  /// <summary>
  /// Same steps as getenglish, writing italianDinamic.xml.
  /// </summary>
  IEnumerator getitalian()
  {
    testCONNECT = new WWW (testInternetConnection);
    yield return testCONNECT;
    yield return testCONNECT.isDone;
    if (testCONNECT.text.ToString () == "YES"){
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/italian.xml");
      yield return new WaitForSeconds(1);
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathToItalian = Path.Combine (Application.persistentDataPath, ("italianDinamic.xml"));
      yield return pathToItalian;
      
      do {} while (!DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone);
      if (string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error))
        File.WriteAllBytes (pathToItalian, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
    }
  }
  /// <summary>
  /// Same steps as getenglish, writing chinesenDinamic.xml.
  /// </summary>
  IEnumerator getchinese()
  {
    testCONNECT = new WWW (testInternetConnection);
    yield return testCONNECT;
    yield return testCONNECT.isDone;
    if (testCONNECT.text.ToString () == "YES"){
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/chinese.xml");
      yield return new WaitForSeconds(1);
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathTochinese = Path.Combine (Application.persistentDataPath, ("chinesenDinamic.xml"));
      yield return pathTochinese;
      
      do {} while (!DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone);
      if (string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error))
        File.WriteAllBytes (pathTochinese, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
    }
  }
  /// <summary>
  /// Same steps as getenglish, writing latinDinamic.xml.
  /// </summary>
  IEnumerator getlatin()
  {
    testCONNECT = new WWW (testInternetConnection);
    yield return testCONNECT;
    yield return testCONNECT.isDone;
    if (testCONNECT.text.ToString () == "YES"){
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/latin.xml");
      yield return new WaitForSeconds(1);
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathTolatin = Path.Combine (Application.persistentDataPath, ("latinDinamic.xml"));
      yield return pathTolatin;
      
      do {} while (!DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone);
      if (string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error))
        File.WriteAllBytes (pathTolatin, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
    }
  }
  /// <summary>
  /// Same steps as getenglish, writing germanDinamic.xml.
  /// </summary>
  IEnumerator getgerman()
  {
    testCONNECT = new WWW (testInternetConnection);
    yield return testCONNECT;
    yield return testCONNECT.isDone;
    if (testCONNECT.text.ToString () == "YES"){
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/german.xml");
      yield return new WaitForSeconds(1);
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathTogerman = Path.Combine (Application.persistentDataPath, ("germanDinamic.xml"));
      yield return pathTogerman;
      
      do {} while (!DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone);
      if (string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error))
        File.WriteAllBytes (pathTogerman, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
    }
  }
  /// <summary>
  /// Same steps as getenglish, writing russianDinamic.xml. The method is named getrusian, so a
  /// string-based StartCoroutine call must use that spelling.
  /// </summary>
  IEnumerator getrusian()
  {
    testCONNECT = new WWW (testInternetConnection);
    yield return testCONNECT;
    yield return testCONNECT.isDone;
    if (testCONNECT.text.ToString () == "YES"){
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/russian.xml");
      yield return new WaitForSeconds(1);
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathTorussian = Path.Combine (Application.persistentDataPath, ("russianDinamic.xml"));
      yield return pathTorussian;
      
      do {} while (!DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone);
      if (string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error))
        File.WriteAllBytes (pathTorussian, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
    }
  }
  /// <summary>
  /// Differs from the other get coroutines in order: it yields the request at once and waits one
  /// second only after the path is set. It then writes the file on success and logs a fixed
  /// message.
  /// </summary>
  IEnumerator getfrench()
  {
    testCONNECT = new WWW (testInternetConnection);
    yield return testCONNECT;
    yield return testCONNECT.isDone;
    if (testCONNECT.text.ToString () == "YES"){
      DINAMIC_UPDATE_CONTENT_FROM_WWW = new WWW ("https://content.example/maps/languages/french.xml");
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW;
      yield return DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone;
      
      pathTofrench = Path.Combine (Application.persistentDataPath, ("frenchDinamic.xml"));
      yield return pathTofrench;
      // By this point the request is already finished, so the one-second wait only delays the
      // write.
      yield return new WaitForSeconds(1);
      do {} while (!DINAMIC_UPDATE_CONTENT_FROM_WWW.isDone);
      if (string.IsNullOrEmpty (DINAMIC_UPDATE_CONTENT_FROM_WWW.error))
        File.WriteAllBytes (pathTofrench, DINAMIC_UPDATE_CONTENT_FROM_WWW.bytes);
      // Logged after the write step whether or not anything was written.
      Debug.Log("OK OKOKOKOK");
    }
  }

  /// <summary>
  /// Only getFirstUpdate is started here; the get coroutines and testCONNECTION run only when
  /// started elsewhere.
  /// </summary>
  void Start ()
  {
    // StartCoroutine with a string finds the coroutine by name at run time, so renaming
    // getFirstUpdate breaks this call without a compile error.
    StartCoroutine ("getFirstUpdate");
  }

  
	// Update is called once per frame
	void Update () 
  {

	}
}
