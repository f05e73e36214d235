/// <summary>
/// Holds one shared camera-rotation helper that turns the main camera in quarter-turn steps. Init
/// must run first: it caches the camera script that the rotate methods read the current angles
/// from. Each rotate method snaps the current angle to the nearest multiple of 90 with
/// FindClosestAngle and then asks the camera script by name to turn to the neighbouring multiple.
/// That call goes to a component looked up again by name, not to the cached one.
/// </summary>
[System.Serializable]
public class CCameraRotate
{
	/// <summary>
	/// Set by Init; each rotate method throws if it is still null.
	/// </summary>
	public MainCamera camScript;

	private CCameraRotate()
	{
	}

	[System.NonSerialized]
	private static CCameraRotate Instance = new CCameraRotate();

	public static CCameraRotate GetInstance()
	{
		return Instance;
	}

	public virtual void Init()
	{
		// Looks up the object named MainCamera and its MainCamera component by name, so both must
		// exist when this runs.
		camScript = (MainCamera)UnityEngine.GameObject.Find("MainCamera").GetComponent("MainCamera");
	}

	public virtual void RotateLeft()
	{
		float x = camScript.GetXRot();
		float num = FindClosestAngle(x);
		// The target is the multiple of 90 strictly below the current X angle: 100 snaps to 90,
		// which is below 100, so it turns to 90. 80 snaps to 90, so it turns to 0, and 90 also
		// turns to 0.
		if (num > x || num == x)
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityEngine.GameObject.Find("MainCamera").GetComponent("MainCamera"), "RotateX", new object[1]
			{
				num - 90
			}, typeof(UnityEngine.MonoBehaviour));
		else
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityEngine.GameObject.Find("MainCamera").GetComponent("MainCamera"), "RotateX", new object[1]
			{
				num
			}, typeof(UnityEngine.MonoBehaviour));
	}

	public virtual void RotateRight()
	{
		float x = camScript.GetXRot();
		float num = FindClosestAngle(x);
		// Mirrors RotateLeft and targets the multiple of 90 strictly above: 80 turns to 90, 100
		// turns to 180, and 90 turns to 180.
		if (num < x || num == x)
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityEngine.GameObject.Find("MainCamera").GetComponent("MainCamera"), "RotateX", new object[1]
			{
				num + 90
			}, typeof(UnityEngine.MonoBehaviour));
		else
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityEngine.GameObject.Find("MainCamera").GetComponent("MainCamera"), "RotateX", new object[1]
			{
				num
			}, typeof(UnityEngine.MonoBehaviour));
	}

	public virtual void RotateUp()
	{
		float x = camScript.GetYRot();
		float x0 = camScript.GetXRot();
		float num = FindClosestAngle(x);
		// The X angle is snapped as well and passed with the new Y target, so a vertical turn also
		// settles X on a multiple of 90.
		float num0 = FindClosestAngle(x0);
		if (num > x || num == x)
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityEngine.GameObject.Find("MainCamera").GetComponent("MainCamera"), "RotateY", new object[2]
			{
				num - 90, num0
			}, typeof(UnityEngine.MonoBehaviour));
		else
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityEngine.GameObject.Find("MainCamera").GetComponent("MainCamera"), "RotateY", new object[2]
			{
				num, num0
			}, typeof(UnityEngine.MonoBehaviour));
	}

	public virtual void RotateDown()
	{
		float x = camScript.GetYRot();
		float x0 = camScript.GetXRot();
		float num = FindClosestAngle(x);
		float num0 = FindClosestAngle(x0);
		// Targets the multiple of 90 strictly above the current Y angle, using the same rule as
		// RotateRight.
		if (num < x || num == x)
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityEngine.GameObject.Find("MainCamera").GetComponent("MainCamera"), "RotateY", new object[2]
			{
				num + 90, num0
			}, typeof(UnityEngine.MonoBehaviour));
		else
			UnityScript.Lang.UnityRuntimeServices.Invoke(UnityEngine.GameObject.Find("MainCamera").GetComponent("MainCamera"), "RotateY", new object[2]
			{
				num, num0
			}, typeof(UnityEngine.MonoBehaviour));
	}

	public virtual int FindClosestAngle(object angle)
	{
		// Divides by 90 as a float, rounds to the nearest whole step and scales back, so 130 gives
		// 1.44, then 1, then 90. Halfway values round to the even step: 45 gives 0 and 135 gives
		// 180.
		return 90 * UnityEngine.Mathf.RoundToInt(Boo.Lang.Runtime.RuntimeServices.UnboxSingle((object)Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", angle, (object)90f)));
	}
}
