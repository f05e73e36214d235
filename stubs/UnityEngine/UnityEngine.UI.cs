// Stand-in for the namespaces UnityEngine.UI and UnityEngine.SceneManagement: the scripts import them and call nothing in them.
namespace UnityEngine.UI { internal static class Namespace { } }
namespace UnityEngine.SceneManagement { internal static class Namespace { } }
