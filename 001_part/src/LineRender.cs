using UnityEngine;

//GL Draw line
public class LineRender : MonoBehaviour {
    static public Material lineMaterial;
    public Vector3 origin;
    public MainCamera cam;
    public sceneControl sceneControl;

    void Start()
    {
        cam = GameObject.Find("MainCamera").GetComponent("MainCamera") as MainCamera;
        sceneControl = GameObject.Find("sceneControl2").GetComponent("sceneControl") as sceneControl;
    }

    //create line material
    public static void CreateLineMaterial()
    {
        if (!lineMaterial)
        {
            //building the shader for the line
            lineMaterial = new Material(
              "Shader \"Lines/Colored Blended\" {" +
              "SubShader { Pass { " +
              "    Blend SrcAlpha OneMinusSrcAlpha " +
              "    ZWrite Off Cull Off Fog { Mode Off } " +
              "    BindChannels {" +
              "      Bind \"vertex\", vertex Bind \"color\", color }" +
              "} } }");
            lineMaterial.hideFlags = HideFlags.HideAndDontSave;
            lineMaterial.shader.hideFlags = HideFlags.HideAndDontSave;
        }
    }

    void OnPostRender()
    {
        //transform world space position of the effector to view space
        origin = cam.GetComponent<Camera>().WorldToViewportPoint(sceneControl.ReturnCameraTargetTransform().position);
        Vector3 tes = cam.GetComponent<Camera>().ViewportToWorldPoint(origin);
        // Make sure lines were set up correctly
        CreateLineMaterial();
        //set the current material
        lineMaterial.SetPass(0);
        // draw lines
        GL.Begin(GL.LINES);
        GL.Color(new Color(1, 1, 1, 1));
        GL.Vertex3(tes.x, tes.y, tes.z);
        GL.Vertex3(tes.x + 0.5f, tes.y + 0.5f, tes.z);
        GL.End();
    }
}
