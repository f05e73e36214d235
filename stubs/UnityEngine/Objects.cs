// Stand-in for UnityEngine's object model: Object, GameObject, Component, Transform, MonoBehaviour,
// Camera, Renderer, colliders, and the assets the scripts touch (Material, Shader, textures, TextAsset, Font).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public enum HideFlags { None = 0, HideAndDontSave = 61 }
    public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

    [AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }

    public class Object
    {
        string objName = "";
        internal bool destroyed;
        public virtual string name { get { return objName; } set { objName = value ?? ""; } }
        public HideFlags hideFlags { get; set; }

        public static implicit operator bool(Object o) { return Alive(o); }
        public static bool operator ==(Object a, Object b)
        {
            bool an = !Alive(a), bn = !Alive(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
        public override bool Equals(object o) { return o is Object ? this == (Object)o : (o == null && !Alive(this)); }
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        /// <summary>
        /// Destroy and DestroyImmediate make the same call here, while Unity's Destroy waits until
        /// after the current Update loop and only DestroyImmediate acts at once.
        /// </summary>
        public static void Destroy(Object o) { Engine.Destroy(o); }
        public static void DestroyImmediate(Object o) { Engine.Destroy(o); }
        /// <summary>
        /// This stub marks the root of the object's hierarchy even when it is given a child, while
        /// Unity acts only on root objects and warns for any other.
        /// </summary>
        public static void DontDestroyOnLoad(Object o)
        {
            GameObject go = o as GameObject ?? (o as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keep = true;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public Transform transform { get; private set; }

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.Register(this);
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public bool activeInHierarchy
        {
            get { return !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }
        public GameObject gameObject { get { return this; } }

        public Component AddComponent(Type t) { return Engine.AddComponent(this, t, false); }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component GetComponent(Type t) { return components.FirstOrDefault(c => !c.destroyed && t.IsInstanceOfType(c)); }
        public T GetComponent<T>() where T : class { return components.FirstOrDefault(c => !c.destroyed && c is T) as T; }
        public Component GetComponent(string type) { return components.FirstOrDefault(c => !c.destroyed && c.GetType().Name == type); }
        public Component[] GetComponentsInChildren(Type t) { return transform.GetComponentsInChildren(t); }
        public void SendMessage(string methodName)
        {
            var receivers = components.OfType<MonoBehaviour>().Where(mb => Engine.FindMethod(mb.GetType(), methodName, 0) != null).ToArray();
            if (receivers.Length == 0) Debug.LogError("SendMessage " + methodName + " has no receiver!");
            foreach (var mb in receivers) Engine.Call(mb, methodName);
        }

        public static GameObject Find(string name) { return Engine.Find(name); }
        /// <summary>
        /// A tag that is not defined gives null or an empty array in this stub, unlike Unity, which
        /// throws UnityException.
        /// </summary>
        public static GameObject FindWithTag(string tag) { return Engine.AllObjects().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy); }
        public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.AllObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray(); }
        /// <summary>
        /// Every primitive gets a MeshRenderer and a BoxCollider here, with no MeshFilter, while
        /// Unity adds a MeshFilter and a collider that fits the shape, such as a SphereCollider for
        /// a sphere.
        /// </summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            go.AddComponent<MeshRenderer>();
            go.AddComponent<BoxCollider>();
            return go;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject != null ? gameObject.name : base.name; } set { if (gameObject != null) gameObject.name = value; else base.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public Component GetComponent(Type t) { return gameObject.GetComponent(t); }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }
        public Component[] GetComponentsInChildren(Type t) { return GetComponentsInChildren(t, false); }
        public Component[] GetComponentsInChildren(Type t, bool includeInactive)
        {
            return transform.Walk().Where(x => includeInactive || x.gameObject.activeInHierarchy)
                .SelectMany(x => x.gameObject.components).Where(c => !c.destroyed && t.IsInstanceOfType(c)).ToArray();
        }
        public T[] GetComponentsInChildren<T>() where T : class { return GetComponentsInChildren(typeof(T)).Cast<T>().ToArray(); }
    }

    public class Transform : Component, IEnumerable
    {
        Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent
        {
            get { return parentT; }
            set { SetParent(value, true); }
        }
        /// <summary>
        /// With worldPositionStays this stub restores only the world position and rotation, while
        /// Unity also changes localScale to keep the world scale.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position; Quaternion rot = rotation;
            if (parentT != null) parentT.children.Remove(this);
            parentT = p;
            if (p != null) p.children.Add(this);
            if (worldPositionStays) { position = pos; rotation = rot; }
        }
        public Transform root { get { var t = this; while (t.parentT != null) t = t.parentT; return t; } }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (var part in n.Split('/'))
            {
                t = t.children.FirstOrDefault(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }
        internal IEnumerable<Transform> Walk()
        {
            yield return this;
            foreach (var c in children.ToList())
                foreach (var d in c.Walk()) yield return d;
        }

        Matrix4x4 ParentMatrix { get { return parentT == null ? Matrix4x4.identity : parentT.localToWorldMatrix; } }
        public Matrix4x4 localToWorldMatrix { get { return ParentMatrix * Matrix4x4.TRS(localPosition, localRotation, localScale); } }
        public Vector3 position
        {
            get { return parentT == null ? localPosition : parentT.TransformPoint(localPosition); }
            set { localPosition = parentT == null ? value : parentT.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return parentT == null ? localRotation : parentT.rotation * localRotation; }
            set { localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value; }
        }
        public Vector3 lossyScale { get { return parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale); } }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }
        public Vector3 TransformPoint(Vector3 p) { return localToWorldMatrix.MultiplyPoint3x4(p); }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 local = parentT == null ? p : parentT.InverseTransformPoint(p);
            Vector3 d = Quaternion.Inverse(localRotation) * (local - localPosition);
            return new Vector3(d.x / localScale.x, d.y / localScale.y, d.z / localScale.z);
        }
        public void Rotate(Vector3 euler) { localRotation = localRotation * Quaternion.Euler(euler); }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;
        public bool enabled { get { return isEnabled; } set { if (value != isEnabled) { isEnabled = value; if (value) Engine.Enabled(this); } } }
    }

    public class Coroutine { internal bool done; }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public Coroutine StartCoroutine(string method) { return StartCoroutine(method, null); }
        public Coroutine StartCoroutine(string method, object value)
        {
            var m = Engine.FindMethod(GetType(), method, value == null ? 0 : 1);
            if (m == null) throw new MissingMethodException(GetType().Name, method);
            var result = m.Invoke(this, value == null ? null : new[] { value });
            var routine = result as IEnumerator ?? (result as IEnumerable)?.GetEnumerator();
            return routine == null ? new Coroutine { done = true } : StartCoroutine(routine);
        }
        public void InvokeRepeating(string method, float time, float repeatRate) { Engine.AddInvoke(this, method, time, repeatRate); }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        /// <summary>
        /// This stub does not check whether the Camera component is enabled, while Unity returns
        /// the first enabled camera tagged MainCamera.
        /// </summary>
        public static Camera main
        {
            get
            {
                var go = Engine.AllObjects().FirstOrDefault(g => g.tag == "MainCamera" && g.activeInHierarchy && g.GetComponent<Camera>() != null);
                return go != null ? go.GetComponent<Camera>() : null;
            }
        }
        float FocalLength { get { return Screen.height / 2f / (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2); } }

        // Screen points have their origin at the bottom left, z is the distance in front of the camera.
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 v = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            float z = Math.Abs(v.z) < 1e-6f ? 1e-6f : v.z;
            return new Vector3(Screen.width / 2f + v.x / z * FocalLength, Screen.height / 2f + v.y / z * FocalLength, v.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 s)
        {
            var v = new Vector3((s.x - Screen.width / 2f) / FocalLength * s.z, (s.y - Screen.height / 2f) / FocalLength * s.z, s.z);
            return transform.position + transform.rotation * v;
        }
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 s = WorldToScreenPoint(p);
            return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v) { return ScreenToWorldPoint(new Vector3(v.x * Screen.width, v.y * Screen.height, v.z)); }
        /// <summary>
        /// The ray starts at the camera position here and nearClipPlane is never read, while Unity
        /// starts the ray on the near clip plane.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 s)
        {
            var d = new Vector3((s.x - Screen.width / 2f) / FocalLength, (s.y - Screen.height / 2f) / FocalLength, 1f);
            return new Ray(transform.position, transform.rotation * d);
        }
    }

    public class Shader : Object
    {
        /// <summary>
        /// A shader name that does not exist still gives a new Shader in this stub, unlike Unity,
        /// which returns null.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
        public Material(string shaderSource) { shader = new Shader { name = shaderSource }; name = "Material"; }
        public Material(Shader s) { shader = s; name = s != null ? s.name : "Material"; }
        public Material(Material m) { shader = m.shader; color = m.color; name = m.name; }
        public bool SetPass(int pass) { return true; }
    }


    public class Mesh : Object { }

    public class Renderer : Component
    {
        Material[] mats = { new Material(Shader.Find("Diffuse")) { name = "Default-Material" } };
        bool own; // the renderer's own copies: made on the first read of material(s) after they are set
        public bool enabled { get; set; } = true;
        public Material material { get { return materials.Length > 0 ? mats[0] : null; } set { sharedMaterial = value; } }
        public Material sharedMaterial { get { return mats.Length > 0 ? mats[0] : null; } set { materials = new[] { value }; } }
        public Material[] materials
        {
            get { if (!own) { mats = mats.Select(m => m == null ? null : new Material(m)).ToArray(); own = true; } return mats; }
            set { mats = value ?? new Material[0]; own = false; }
        }
        internal static Vector3 Abs(Vector3 v) { return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z)); }
    }
    public class MeshRenderer : Renderer { }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public virtual Bounds bounds { get { return new Bounds(transform.position, Renderer.Abs(transform.lossyScale)); } }
        /// <summary>
        /// The ray is tested against the axis-aligned bounds and not against the collider's own
        /// shape as in Unity, so a hit can be reported in corners that the shape does not fill.
        /// </summary>
        public bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
        {
            float d;
            hit = new RaycastHit();
            if (!bounds.IntersectRay(ray, out d) || d > maxDistance) return false;
            hit = new RaycastHit { collider = this, distance = d, point = ray.GetPoint(d) };
            return true;
        }
    }
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        /// <summary>
        /// The box is scaled but not rotated, so for a rotated transform these bounds differ from
        /// Unity's, which enclose the rotated box.
        /// </summary>
        public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Renderer.Abs(Vector3.Scale(size, transform.lossyScale))); } }
    }
    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;
        public override Bounds bounds
        {
            get
            {
                Vector3 s = Renderer.Abs(transform.lossyScale);
                var size = new Vector3(radius * 2, radius * 2, radius * 2);
                size[direction] = Math.Max(height, radius * 2);
                Vector3 local = Vector3.Scale(size, s);
                // the capsule's axis turned by the transform
                Vector3 axis = transform.rotation * (direction == 0 ? Vector3.right : direction == 1 ? Vector3.up : Vector3.forward);
                float r = radius * 2 * Math.Max(s.x, Math.Max(s.y, s.z)), len = local[direction];
                var ext = new Vector3(Math.Abs(axis.x) * len + r, Math.Abs(axis.y) * len + r, Math.Abs(axis.z) * len + r) * 0.5f;
                return new Bounds(transform.TransformPoint(center), ext * 2f);
            }
        }
    }
    /// <summary>
    /// A MeshCollider takes the base bounds from the transform's position and scale and ignores
    /// sharedMesh, unlike Unity, which uses the mesh.
    /// </summary>
    public class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }
        /// <summary>
        /// Apply and ReadPixels do nothing here, while in Unity ReadPixels copies screen pixels
        /// into the texture and Apply uploads the changes to the GPU.
        /// </summary>
        public void Apply() { }
        public void ReadPixels(Rect source, int destX, int destY) { }
        // Reads the size of a PNG or JPEG; the pixels themselves are not decoded (there is no renderer).
        public bool LoadImage(byte[] bytes)
        {
            int w, h;
            if (!ImageSize(bytes, out w, out h)) return false;
            width = w; height = h;
            return true;
        }
        internal static bool ImageSize(byte[] b, out int w, out int h)
        {
            w = h = 0;
            if (b == null || b.Length < 24) return false;
            if (b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                w = b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19];
                h = b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23];
                return true;
            }
            if (b[0] != 0xFF || b[1] != 0xD8) return false;
            for (int i = 2; i + 9 < b.Length;)
            {
                if (b[i] != 0xFF) { i++; continue; }
                int marker = b[i + 1], len = b[i + 2] << 8 | b[i + 3];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    h = b[i + 5] << 8 | b[i + 6]; w = b[i + 7] << 8 | b[i + 8];
                    return true;
                }
                i += 2 + len;
            }
            return false;
        }
    }

    public class Font : Object { }

    public class TextAsset : Object
    {
        readonly byte[] content;
        public TextAsset(string name, byte[] content) { this.name = name; this.content = content ?? new byte[0]; }
        public TextAsset() : this("", null) { }
        public string text { get { return Encoding.UTF8.GetString(content); } }
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public class TextMesh : Component
    {
        public string text { get; set; } = "";
    }

    public class AssetBundle : Object
    {
    }
}
