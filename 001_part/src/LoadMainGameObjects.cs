/*
 * Stores a fixed bundle file name in Awake and can create an invisible trigger cube at the world
 * origin.
 */
using UnityEngine;

public class LoadMainGameObjects : MonoBehaviour {

    private string PrefabURL;
    private WWW WWWObject;
    private object instancedObject;

    GameObject cube;

    public void Awake()
    {
        PrefabURL = "MGSkeletalSystemMedium.unity3d";
    }

	void Start () {
	}
    public void CreateCube()
    {
        // Each call creates a new cube and overwrites the field, so earlier cubes stay in the
        // scene without a reference.
        cube = GameObject.CreatePrimitive(PrimitiveType.Cube);

       cube.transform.position = new Vector3(0, 0, 0);
       cube.transform.GetComponent<Collider>().isTrigger = true;
       cube.GetComponent<Renderer>().enabled = false;
    }
}
