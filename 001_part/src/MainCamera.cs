/*
 * The orbit camera of the main level. It looks at targetPosition (plus the pan of the Mover object)
 * from distance, turned by the X rotation (around the vertical axis) and the Y rotation (up and
 * down). The left mouse button orbits, or drives the joystick of the navigation box; the right
 * button pans; the wheel zooms; a click on a part selects it. Screen areas that the GUI reports
 * through the Set...Rect methods keep the mouse for the GUI. The keys are the shortcuts that the
 * tooltips name.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class MainCamera : MonoBehaviour
{
	public Transform currentTarget;
	public Vector3 targetPosition;
	public float distance = 3f;
	public float defaultDistance = 3f;
	public float minDistance = 0.1f;
	public float maxDistance = 4.5f;
	public float cutDistance = 1f;
	public float blinkDistance = 0.7f;
	public float orbitSpeed = 5f;
	public float joystickSpeed = 2f;
	public bool Turntable;
	public int RotationDirection = 1;
	public float turntableSpeed = 20f;
	public bool isMoving;
	public bool isZooming;
	public bool isRotationStarted;
	public bool mouseDragged;
	public bool bJoystickLocked;
	public bool bMicroNavigationJoystickLocked;
	public string CURRENT_SELECTED_SYSTEM_STRING = "";
	public HelpSystemScript HelpSystemScript;
	public Texture2D CircleTexture;

	private float xRot;
	private float yRot;
	private Transform mover;
	private sceneControl sceneControl;
	private Rect hierarchyPanelRect;
	private Rect hierarchyLabelRect;
	private Rect navJoystickRect;
	private Vector3 pressPosition;
	private bool orbiting;
	private bool panning;
	private CapsuleCollider seeThroughCapsule;

	public virtual void Awake()
	{
		mover = GameObject.Find("Mover").transform;
		sceneControl = (sceneControl)GameObject.Find("sceneControl2").GetComponent(typeof(sceneControl));
		HelpSystemScript = GameObject.Find("GUIHelpSystem").GetComponent<HelpSystemScript>();
		seeThroughCapsule = transform.Find("ColliderObject").GetComponent<CapsuleCollider>();
		if (currentTarget == null)
			currentTarget = GameObject.FindWithTag("dummy").transform;
		targetPosition = currentTarget.position;
	}

	public virtual float GetXRot() { return xRot; }
	public virtual float GetYRot() { return yRot; }
	public virtual void SetXRot(float x) { xRot = x; }
	public virtual void SetYRot(float y) { yRot = y; }
	public virtual float GetDistance() { return distance; }
	public virtual void SetDistance(float d) { distance = Mathf.Clamp(d, minDistance, maxDistance); }
	public virtual Transform GetMover() { return mover; }
	public virtual bool inMicroMode() { return distance < defaultDistance / 10; }
	public virtual void SetHierarchyPanelRect(Rect r) { hierarchyPanelRect = r; }
	public virtual void SetHierarchyLabelRect(Rect r) { hierarchyLabelRect = r; }
	public virtual void SetNavJoystickRect(Rect r) { navJoystickRect = r; }

	// Turns the camera to the X angle (degrees) within half a second.
	public virtual IEnumerator RotateX(float x)
	{
		return Rotate(x, yRot);
	}

	// Turns the camera to the Y angle and the X angle (degrees) within half a second.
	public virtual IEnumerator RotateY(float y, float x)
	{
		return Rotate(x, y);
	}

	private IEnumerator Rotate(float x, float y)
	{
		float startX = xRot, startY = yRot, t = 0f;
		isRotationStarted = true;
		while (t < 1f)
		{
			t += Time.deltaTime * 2f;
			xRot = Mathf.Lerp(startX, x, Mathf.SmoothStep(0f, 1f, t));
			yRot = Mathf.Lerp(startY, y, Mathf.SmoothStep(0f, 1f, t));
			yield return null;
		}
		isRotationStarted = false;
	}

	// The region around the target: cutDistance grows in steps of a tenth, and the radius of every
	// system's region with it.
	public virtual IEnumerator IncreaseCutDistance()
	{
		if (cutDistance < 1f)
			ScaleRegion(Mathf.Min(1f, cutDistance + 0.1f));
		yield return null;
	}

	public virtual IEnumerator DecreaseCutDistance()
	{
		if (cutDistance > 0.1f)
			ScaleRegion(Mathf.Max(0.1f, cutDistance - 0.1f));
		yield return null;
	}

	private void ScaleRegion(float newCutDistance)
	{
		TrackingControl tracking = GameObject.Find("TrackingControl").GetComponent<TrackingControl>();
		foreach (objectData system in tracking.Systems)
			system.radius *= newCutDistance / cutDistance;
		cutDistance = newCutDistance;
	}

	private bool MouseOnGUI(Vector3 guiPoint)
	{
		return (hierarchyPanelRect.Contains(guiPoint) && CGUIArea.GetInstance().visible)
			|| (hierarchyLabelRect.Contains(guiPoint) && currentTarget.name != "Center")
			|| navJoystickRect.Contains(guiPoint) || OnMicroJoystick(guiPoint);
	}

	private bool OnMicroJoystick(Vector3 guiPoint)
	{
		CMicroNavigation micro = CMicroNavigation.GetInstance();
		return micro.GetVisibility() && micro.JoystickRectangle.Contains(guiPoint);
	}

	public virtual void Update()
	{
		Vector3 guiMouse = new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0);
		HandleKeys();

		if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
		{
			pressPosition = Input.mousePosition;
			bool onGUI = MouseOnGUI(guiMouse);
			bJoystickLocked = Input.GetMouseButtonDown(0) && navJoystickRect.Contains(guiMouse);
			bMicroNavigationJoystickLocked = Input.GetMouseButtonDown(0) && OnMicroJoystick(guiMouse);
			orbiting = Input.GetMouseButtonDown(0) && !onGUI;
			panning = Input.GetMouseButtonDown(1) && !onGUI;
		}

		if (bJoystickLocked || bMicroNavigationJoystickLocked)
		{
			// the joystick's pull from where it was grabbed turns the camera
			Vector3 pull = Input.mousePosition - pressPosition;
			xRot += Mathf.Clamp(pull.x, -25f, 25f) * joystickSpeed * Time.deltaTime;
			yRot -= Mathf.Clamp(pull.y, -25f, 25f) * joystickSpeed * Time.deltaTime;
		}
		else if (orbiting && Input.GetMouseButton(0))
		{
			float dx = Input.GetAxis("Mouse X"), dy = Input.GetAxis("Mouse Y");
			if (dx != 0f || dy != 0f)
			{
				mouseDragged = true;
				xRot += dx * orbitSpeed;
				yRot -= dy * orbitSpeed;
			}
		}
		else if (panning && Input.GetMouseButton(1))
		{
			float dx = Input.GetAxis("Mouse X"), dy = Input.GetAxis("Mouse Y");
			if (dx != 0f || dy != 0f)
			{
				mouseDragged = true;
				mover.position -= (transform.right * dx + transform.up * dy) * distance * 0.05f;
			}
		}

		if (Input.GetMouseButtonUp(0))
		{
			if (orbiting && !mouseDragged)
				SelectUnderMouse();
			orbiting = false;
			mouseDragged = false;
			bJoystickLocked = false;
			bMicroNavigationJoystickLocked = false;
		}
		if (Input.GetMouseButtonUp(1))
			panning = mouseDragged = false;

		float scroll = Input.GetAxis("Mouse ScrollWheel");
		isZooming = scroll != 0f && !MouseOnGUI(guiMouse);
		if (isZooming)
			SetDistance(distance - scroll * distance);

		if (Turntable)
			xRot += RotationDirection * turntableSpeed * Time.deltaTime;
	}

	// The keys that the tooltips and help lines name, unless a text field has the keyboard.
	private void HandleKeys()
	{
		if (GUIUtility.keyboardControl != 0) return;
		if (Input.GetKeyDown(KeyCode.V)) sceneControl.ChangeViewState();
		if (Input.GetKeyDown(KeyCode.R)) StartCoroutine(sceneControl.ResetView());
		if (Input.GetKeyDown(KeyCode.O) && currentTarget.name != "Center") sceneControl.ChangeObjectsState(currentTarget, true);
		if (Input.GetKeyDown(KeyCode.T))
		{
			sceneControl.ChangeSeeThroughState();
			sceneControl.SeeThroughControl();
		}
		if (Input.GetKeyDown(KeyCode.C)) Turntable = !Turntable;
		if (Input.GetKeyDown(KeyCode.G) && currentTarget.name != "Center") sceneControl.IsolateGroupsFromSystem();
		if (Input.GetKeyDown(KeyCode.F)) Screen.fullScreen = !Screen.fullScreen;
		if (Input.GetKeyDown(KeyCode.S))
		{
			OptionsScript options = GameObject.Find("GUIOptions").GetComponent<OptionsScript>();
			options.Show = !options.Show;
		}
		if (Input.GetKeyDown(KeyCode.Plus) || Input.GetKeyDown(KeyCode.KeypadPlus)) SetDistance(distance - distance * 0.1f);
		if (Input.GetKeyDown(KeyCode.Minus) || Input.GetKeyDown(KeyCode.KeypadMinus)) SetDistance(distance + distance * 0.1f);
	}

	// A click on a part selects it as the hierarchy does: the camera flies there and the label and
	// the decoders follow. The quiz asks for the camera's part, so a click keeps it.
	private void SelectUnderMouse()
	{
		RaycastHit hit;
		if (sceneControl.GetQuizState() == quizState.on
			|| !Physics.Raycast(GetComponent<Camera>().ScreenPointToRay(Input.mousePosition), out hit, 1000f))
			return;
		Transform target = hit.collider.transform;
		if (target.tag == "group" || target.tag == "dummy" || target.GetComponent<Highlight>() == null)
			return;
		CHierarchyPanelControl.GetInstance().HandleTargetChange(target);
	}

	public virtual void LateUpdate()
	{
		CURRENT_SELECTED_SYSTEM_STRING = SystemString(currentTarget.tag);
		Quaternion rotation = Quaternion.Euler(yRot, xRot, 0f);
		Vector3 center = targetPosition + mover.position;
		transform.rotation = rotation;
		transform.position = center + rotation * new Vector3(0f, 0f, -distance);
		// the see-through capsule that rides on the camera reaches to the target
		seeThroughCapsule.height = distance;
		seeThroughCapsule.center = new Vector3(0f, 0f, distance / 2);
	}

	// The names that sceneControl compares to pick the system's decoder.
	private static string SystemString(string tag)
	{
		switch (tag)
		{
			case "skeletalSystem": return "SKELETAL";
			case "muscularSystem": return "MUSCULAR";
			case "nervousSystem": return "NERVOUS";
			case "respiratorySystem": return "RESPIRATORY";
			case "cirkulatorySystem": return "CIRKULATORY";
			case "urinarySystem": return "UNINARY";
			case "reproductiveSystem": return "REPRODUCTIVE";
			case "digestiveSystem": return "DIGESTIVE";
			case "endocrineSystem": return "ENDOCRINE";
			default: return "";
		}
	}
}
