using UnityEngine;

public partial class sceneControl : MonoBehaviour {
    internal sealed partial class cv { internal sealed partial class cw {
    }}
}
