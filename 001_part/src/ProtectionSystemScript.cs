using UnityEngine;

[System.Serializable]
public class ProtectionSystemScript : MonoBehaviour {
    public bool protectionEnabled;
    bool isPirated;
    public string appName;
    public string absoluteDomainName;
    public string relativeDomainName;
    sceneControl sceneControl;
    /// <summary>
    /// Sets protectionEnabled to true by default; Unity's serialized inspector value is applied
    /// afterwards and can override it.
    /// </summary>
    public ProtectionSystemScript() {
        this.protectionEnabled = true;
    }

    public virtual void Awake() {
        this.isPirated = false;
        // Verify uses this reference, so the object tagged "sceneControl" must exist when Awake
        // runs.
        this.sceneControl = (sceneControl)((GameObject.FindWithTag("sceneControl")).GetComponent("sceneControl"));
    }

    public virtual void Start() {
        if (this.protectionEnabled) Verify();
    }

    public virtual void Verify() {
        // Only runs outside standalone builds. If the source value has a query string, both it and
        // the lowercased page URL are cut at the first "?", so "game.unity3d?v=2" is compared as
        // "game.unity3d".
        if (!this.sceneControl.InStandalone()) { if (Application.srcValue.Contains("?")) {
            UnityScript.Lang.Array appname = (UnityScript.Lang.Array)Application.srcValue.Split(new char[]{'?'});
            UnityScript.Lang.Array abspath = (UnityScript.Lang.Array)Application.absoluteURL.ToLower().Split(new char[]{'?'});
            Compare(((string)appname[0]), ((string)abspath[0]));
        }
         else Compare(Application.srcValue, Application.absoluteURL.ToLower());
        }
    }

    public virtual void Compare(string orginalAppName, string originalAppPath) {
        if (orginalAppName != this.appName) this.isPirated = true;
        if (Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer) {
            string absPath = originalAppPath;
            // Matching is exact and case-sensitive against a lowercased path, so configured
            // domains must be lowercase to match.
            if (absPath != this.absoluteDomainName && absPath != this.relativeDomainName) this.isPirated = true;
            // If either check fails, the browser is sent to a fixed external page.
            if (this.isPirated) Application.OpenURL("http://www.brivirel.com");
        }
    }

}
