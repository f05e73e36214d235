/*
 * Colors, hides and measures anatomy parts for the partial scene controller. Selection marking
 * pulses a renderer's colors between grey and an over-bright yellow, and RestoreColor and
 * RestoreMaterials put back the part's per-system material with the alpha stored in its Highlight
 * component. The bounds and region helpers work from the parent of the current camera target: its
 * child colliders give a size used as a camera distance, and its child transforms form the list
 * that CheckIfObjectBelongsToRegion searches. Hiding switches the renderer together with the
 * layer, using layer 2 (Unity's Ignore Raycast) for hidden parts and layer 0 for shown ones.
 */
using UnityEngine;

public partial class sceneControl : MonoBehaviour
{
	/// <summary>
	/// Runs only in see-through state 1. It casts one ray from the camera to its target point and
	/// turns the obstruction count into CURRENT_ALPHA_FADE, which the fade-in generator uses as the
	/// start alpha of its Lerp.
	/// </summary>
	public virtual void CountObstructingObjects ()
	{
		if(currentSeeThroughState == 1)
		{
			Vector3 direction = new Vector3();
			Vector3 origin = new Vector3();
			float distance;
			RaycastHit[] hits = null;
			int hitCounter=0;

			origin = cam.transform.position;
			direction = cam.targetPosition - origin;
			// The distance limits RaycastAll to the segment ending at the target, so parts behind
			// the target are never counted.
			distance = Vector3.Distance(origin, cam.targetPosition);
			// The length is taken before normalizing, because RaycastAll needs a unit direction
			// plus a separate length.
			direction.Normalize();

			// This cast uses the default layer mask, which skips the Ignore Raycast layer, so
			// parts hidden on layer 2 do not count as obstructions.
			hits = Physics.RaycastAll(origin, direction, distance);

			for (int i = 0; i < hits.Length; i++) {
				// Colliders named ColliderObject or Center are not counted, and neither is any
				// collider that shares the current target's name.
				if(hits[i].collider.name != "ColliderObject" && hits[i].collider.name != "Center" && hits[i].collider.name != cam.currentTarget.name)
				{
					hitCounter++;
				}
			}

			// Example: two obstructing parts give hitCounter 2 and an alpha of 0.2. A third part
			// drops the alpha to 0.05, so fading goes deeper when more parts are in the way.
			if(hitCounter <= 2)
				CURRENT_ALPHA_FADE = 0.2f;
			else if(hitCounter > 2)
				CURRENT_ALPHA_FADE = 0.05f;
		}
	}

	public virtual void GetOriginalColor ()
	{
		// Renderer.material returns the renderer's own material instance, so the color read here
		// is this object's color and not the shared asset's.
		originalColor = cam.currentTarget.GetComponent<Renderer>().material.color;
	}

	/// <summary>
	/// Each call sets one color for the current time. Mathf.PingPong(Time.time, 1) runs 0→1→0 over
	/// two seconds, so repeated calls swing the color between grey 0.843 and the over-bright (2, 1,
	/// 0.3) yellow.
	/// </summary>
	public virtual void MarkSelectedObject (Transform object1)
	{
		// View states 1 and 2 take the second branch. Any other state blinks unless micro labels
		// are on.
		if(currentViewState != 1 && currentViewState != 2) {
			// Parts with an alpha below 1 are left alone, so the pulse never overwrites their
			// transparency.
			if (object1.GetComponent<Renderer>().material.color.a < 1)
				return;

			// Only view state 0 turns blinking on here. In other states the blinking flag keeps
			// the value it already has.
			if(currentViewState == 0)
				blinking = true;

			if (blinking && !bMicroLabels) {
				// Two-material renderers (the bone-plus-cartilage case in RestoreMaterials) pulse
				// both slots. Only slots 0 and 1 are set.
				if(object1.GetComponent<Renderer>().materials.Length>1)
				{
					object1.GetComponent<Renderer>().materials[0].color = Color.Lerp(new Color(0.843f, 0.843f, 0.843f), new Color(2f, 1, 0.3f), Mathf.PingPong(Time.time, 1f));
					object1.GetComponent<Renderer>().materials[1].color = Color.Lerp(new Color(0.843f, 0.843f, 0.843f), new Color(2f, 1, 0.3f), Mathf.PingPong(Time.time, 1f));
				}
				else
					object1.GetComponent<Renderer>().material.color = Color.Lerp(new Color(0.843f, 0.843f, 0.843f), new Color(2f, 1, 0.3f), Mathf.PingPong(Time.time, 1f));
			}else
				RestoreColor(cam.currentTarget);
		}
		else if(!labelControl.bEnableRendering) {
			// In view states 1 and 2 the pulse runs only while label rendering is off. This branch
			// skips the alpha check above.
			blinking = true;
			if(object1.GetComponent<Renderer>().materials.Length>1)
			{
				object1.GetComponent<Renderer>().materials[0].color = Color.Lerp(new Color(0.843f, 0.843f, 0.843f), new Color(2f, 1, 0.3f), Mathf.PingPong(Time.time, 1f));
				object1.GetComponent<Renderer>().materials[1].color = Color.Lerp(new Color(0.843f, 0.843f, 0.843f), new Color(2f, 1, 0.3f), Mathf.PingPong(Time.time, 1f));
			}
			else
				object1.GetComponent<Renderer>().material.color = Color.Lerp(new Color(0.843f, 0.843f, 0.843f), new Color(2f, 1, 0.3f), Mathf.PingPong(Time.time, 1f));
		}
		else {
			// With label rendering on, blinking stops and the part gets its system material back.
			blinking = false;
			RestoreColor(object1);
		}
	}

	/// <summary>
	/// Parts that are faded or whose renderer is disabled are skipped, so deselecting never swaps a
	/// transparent or hidden part back to its opaque material.
	/// </summary>
	public virtual void RestoreColor (Transform target)
	{
		if(target.GetComponent<Renderer>().material.color.a < 1 || !target.GetComponent<Renderer>().enabled)
			return;

		RestoreMaterials(target);
	}

	/// <summary>
	/// Chooses a material by the target's tag and then re-applies the stored Highlight.AlphaValue.
	/// Inside each system the order is: alpha below 1 uses the shared Transparent material, tinted
	/// with the system color; otherwise the part's own ObjectMaterial if it has one; otherwise the
	/// system material. A tag that matches no branch leaves the renderer unchanged, and the target
	/// must carry a Highlight.
	/// </summary>
	public virtual void RestoreMaterials (Transform target)
	{
		Highlight indiInfo = target.GetComponent<Highlight>();

		//skeletalSystem
		string temp = target.tag;

		if(temp == "skeletalSystem") {

			if(indiInfo.AlphaValue < 1)
			{
			// Faded multi-material bones keep their material slots. Each slot only switches to the
			// Transparent/Specular shader and is tinted with the skeleton color.
			if(target.GetComponent<Renderer>().materials.Length > 1)//bones + cartilage
			{
				for(int i =0; i < target.GetComponent<Renderer>().materials.Length;i++)
				{
					target.GetComponent<Renderer>().materials[i].shader = Shader.Find("Transparent/Specular");
					target.GetComponent<Renderer>().materials[i].color = materials.SkeletonMaterial.color;
					Color cTemp = target.GetComponent<Renderer>().materials[i].color;
					// Example: an AlphaValue of 0.3 keeps the skeleton's RGB and sets alpha 0.3 on
					// every slot.
					cTemp.a = indiInfo.AlphaValue;
					target.GetComponent<Renderer>().materials[i].color = cTemp;
				}
			}
			else
			{	
				target.GetComponent<Renderer>().material = materials.Transparent;
				target.GetComponent<Renderer>().material.color = materials.SkeletonMaterial.color;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			}
			else {
				

				// Opaque two-slot bones get the skeleton color in slot 0 and the cartilage color
				// in slot 1. This branch does not look at ObjectMaterial, and further slots are
				// not touched.
				if(target.GetComponent<Renderer>().materials.Length > 1)
				{
					
					target.GetComponent<Renderer>().materials[0].color = materials.SkeletonMaterial.color;
					Color cTemp = target.GetComponent<Renderer>().materials[0].color;
					cTemp.a = indiInfo.AlphaValue;
					target.GetComponent<Renderer>().materials[0].color = cTemp;
					
					target.GetComponent<Renderer>().materials[1].color = materials.CartilageMaterial.color;
					Color dTemp = target.GetComponent<Renderer>().materials[1].color;
					dTemp.a = indiInfo.AlphaValue;
					target.GetComponent<Renderer>().materials[1].color = dTemp;
				}
				else if(indiInfo.ObjectMaterial!=null)
				{
					target.GetComponent<Renderer>().material = indiInfo.ObjectMaterial;
					Color cTemp = target.GetComponent<Renderer>().material.color;
					cTemp.a = indiInfo.AlphaValue;
					target.GetComponent<Renderer>().material.color = cTemp;
				}
				else
				{
					target.GetComponent<Renderer>().material = materials.SkeletonMaterial;
					Color cTemp = target.GetComponent<Renderer>().material.color;
					cTemp.a = indiInfo.AlphaValue;
					target.GetComponent<Renderer>().material.color = cTemp;
				}
			}
		}
		
		//muscularSystem
		if(temp == "muscularSystem") {
			if(indiInfo.AlphaValue < 1) {
				target.GetComponent<Renderer>().material = materials.Transparent;
				target.GetComponent<Renderer>().material.color = materials.MuscleMaterial.color;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else if(indiInfo.ObjectMaterial!=null)
			{
				target.GetComponent<Renderer>().material = indiInfo.ObjectMaterial;
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else {
				target.GetComponent<Renderer>().material = materials.MuscleMaterial;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
		}
		
		
		//cirkulatorySystem
		if(temp == "cirkulatorySystem") {
			if(indiInfo.AlphaValue < 1) {
				target.GetComponent<Renderer>().material = materials.Transparent;
				target.GetComponent<Renderer>().material.color = materials.CirkulatoryMaterial.color;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else if(indiInfo.ObjectMaterial!=null)
			{
				target.GetComponent<Renderer>().material = indiInfo.ObjectMaterial;
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else {
				target.GetComponent<Renderer>().material = materials.CirkulatoryMaterial;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
		}

		//nervousSystem
		if(temp == "nervousSystem") {
			if(indiInfo.AlphaValue < 1) {
				target.GetComponent<Renderer>().material = materials.Transparent;
				target.GetComponent<Renderer>().material.color = materials.NervousMaterial.color;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else if(indiInfo.ObjectMaterial!=null)
			{
				target.GetComponent<Renderer>().material = indiInfo.ObjectMaterial;
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else {
				target.GetComponent<Renderer>().material = materials.NervousMaterial;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
		}
		
		
		
		
		//urinarySystem
		if(temp == "urinarySystem") {

			if(indiInfo.AlphaValue < 1) {
				target.GetComponent<Renderer>().material = materials.Transparent;
				target.GetComponent<Renderer>().material.color = materials.UrinaryMaterial.color;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else if(indiInfo.ObjectMaterial!=null)
			{
				target.GetComponent<Renderer>().material = indiInfo.ObjectMaterial;
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}else {
				target.GetComponent<Renderer>().material = materials.UrinaryMaterial;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
		}
		
		//reproductive
		if(temp == "reproductiveSystem") {
			if(indiInfo.AlphaValue < 1) {
				target.GetComponent<Renderer>().material = materials.Transparent;
				// In this branch the tint comes from the Transparent material's own color instead
				// of a system color.
				target.GetComponent<Renderer>().material.color = materials.Transparent.color;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else if(indiInfo.ObjectMaterial!=null)
			{
				target.GetComponent<Renderer>().material = indiInfo.ObjectMaterial;
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else {
				target.GetComponent<Renderer>().material = materials.ReproductiveMaterial;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
		}
		
		//digestiveSystem
		if(temp == "digestiveSystem") {
			if(indiInfo.AlphaValue < 1) {
				target.GetComponent<Renderer>().material = materials.Transparent;
				target.GetComponent<Renderer>().material.color = materials.Transparent.color;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else if(indiInfo.ObjectMaterial!=null)
			{
				target.GetComponent<Renderer>().material = indiInfo.ObjectMaterial;
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else {
				target.GetComponent<Renderer>().material = materials.ReproductiveMaterial;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
		}
		

		

		//respiratorySystem
		if(temp == "respiratorySystem") {
			if(indiInfo.AlphaValue < 1) {
				// No tint is set here, so the Transparent material keeps its color and only its
				// alpha changes.
				target.GetComponent<Renderer>().material = materials.Transparent;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else if(indiInfo.ObjectMaterial!=null)
			{
				target.GetComponent<Renderer>().material = indiInfo.ObjectMaterial;
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}else {
				target.GetComponent<Renderer>().material = materials.RespiratoryMaterial;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
		}
		
		
		//endocrineSystem
		if(temp == "endocrineSystem") {
			if(indiInfo.AlphaValue < 1) {
				target.GetComponent<Renderer>().material = materials.Transparent;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}else if(indiInfo.ObjectMaterial!=null)
			{
				target.GetComponent<Renderer>().material = indiInfo.ObjectMaterial;
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
			else {
				target.GetComponent<Renderer>().material = materials.RespiratoryMaterial;
				
				Color cTemp = target.GetComponent<Renderer>().material.color;
				cTemp.a = indiInfo.AlphaValue;
				target.GetComponent<Renderer>().material.color = cTemp;
			}
		}
		
		
	}
	
	public virtual void DrawBoundingBox ()
	{
		GetVertices();
		RenderLines();
	}
	
	public virtual void GetVertices ()
	{
	}
			
	public virtual void RenderLines ()
	{
	}

	public virtual void DisableRenderLines ()
	{
	}

	/// <summary>
	/// Sets both the current and the previous distance to the camera's present distance. It then
	/// stores in calculatedCameraDistance the longest side of the box that encloses every collider
	/// under the target's parent.
	/// </summary>
	public virtual void CalculateCameraDistanceRegion ()
	{
		currentCameraDistance = cam.distance;
		previousCameraDistance = currentCameraDistance;
		// A zero box at the origin would drag the origin into the result, so the box is replaced
		// by the first collider's bounds when any collider exists. With no colliders the size
		// stays 0.
		Bounds bounds1 = new Bounds(Vector3.zero, Vector3.zero); // to detect min-max
		
		Collider[] colliders = currentTargetTransform.parent.GetComponentsInChildren<Collider>();
		if (colliders.Length > 0)
			bounds1 = colliders[0].bounds;
		
		foreach (Collider _c in colliders) {
			bounds1.Encapsulate(_c.bounds);
		}
		
		// Example: enclosed bounds of size (0.4, 1.2, 0.3) give max(0.3, max(0.4, 1.2)) = 1.2.
		float theThirdSize = Mathf.Max(bounds1.size.x, bounds1.size.y);
		calculatedCameraDistance = Mathf.Max(bounds1.size.z, theThirdSize);	
	}
	
	public virtual void GetChildrenInRegion ()
	{
		// GetComponentsInChildren also returns the parent's own Transform, so the parent is part
		// of the region list.
		childArrayInRegion = currentTargetTransform.parent.GetComponentsInChildren<Transform>();
	}

	/// <summary>
	/// Matches by name, not by reference, so any transform with the same name as a region member
	/// counts. The loop runs to the end even after a match, and it needs GetChildrenInRegion to
	/// have filled childArrayInRegion first.
	/// </summary>
	public virtual bool CheckIfObjectBelongsToRegion (Transform target)
	{
		bool tempBoolean=false;
		
		
		for( int i = 0; i < childArrayInRegion.Length; i++) {

			if(target.name == childArrayInRegion[i].name) {
				tempBoolean =  true;
			}
		}
		
		return tempBoolean;
	}
	
	/// <summary>
	/// Uses the same name-only test against visibleObjects. The cutoff-distance methods fill that
	/// list only in see-through state 2.
	/// </summary>
	public virtual bool BelongsToVisibleObjects (Collider col)
	{
		bool tempBoolean=false;
		for (int t=0; t < visibleObjects.length; t++){

			if(((Object)visibleObjects[t]).name == col.name)
				tempBoolean = true;
		}
		return tempBoolean;
	}

	/// <summary>
	/// Hides everything except the named object, then shows every non-group direct child of the
	/// target's parent, so the whole sibling region becomes visible. A foreach over a Transform
	/// visits only direct children.
	/// </summary>
	public virtual void HideObjectsExceptRegion (string exception)
	{
		HideObjectsExcept(exception);
		
		// The target is fetched again after HideObjectsExcept, so the region is taken from the
		// current camera target.
		currentTargetTransform = ReturnCameraTargetTransform();

			foreach(Transform temp in currentTargetTransform.parent){
				if(temp.tag != "group"){

					temp.GetComponent<Renderer>().enabled = true;
					
					temp.gameObject.layer = 0;
				}
			}

	}

	/// <summary>
	/// Walks only the systems that are both loaded and visible, finding their parts by tag. Every
	/// part found must have both a Renderer and a Highlight.
	/// </summary>
	public virtual void HideAll ()
	{
		for(int i = 0; i < TrackingControl.Systems.Length; i++){
			if(TrackingControl.Systems[i].isLoaded && TrackingControl.Systems[i].isVisible){
	            GameObject[] result = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[i].tag);
	            for (int j = 0; j < result.Length; j++) {
	            	Highlight indiInfo = result[j].GetComponent<Highlight>();
	                result[j].GetComponent<Renderer>().enabled = false;
	                result[j].layer = 2;
	                // The hidden flag is what the isolation and cutoff code reads later to decide
	                // whether a part may be shown again.
	                indiInfo.hidden = true;
	            }
			}
		}
	}

	public virtual void UnhideAll ()
	{
		for(int i = 0; i < TrackingControl.Systems.Length; i++){
			if(TrackingControl.Systems[i].isLoaded && TrackingControl.Systems[i].isVisible){
	            GameObject[] result = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[i].tag);
	            for (int j = 0; j < result.Length; j++) {
	            	Highlight indiInfo = result[j].GetComponent<Highlight>();
	                result[j].GetComponent<Renderer>().enabled = true;
	                result[j].layer = 0;
	                indiInfo.hidden = false;
	            }
			}
		}
	}

	/// <summary>
	/// Toggles the current target and keeps its layer in step: layer 2 when hidden, layer 0 when
	/// shown. The object for the layer change is looked up again by name.
	/// </summary>
	public virtual void HideCurrentObject ()
	{
		if(cam.currentTarget.GetComponent<Renderer>().enabled){
			cam.currentTarget.GetComponent<Renderer>().enabled = false;
	        GameObject result = GameObject.Find(cam.currentTarget.name);
	        result.layer = 2;
		}
		else {
			cam.currentTarget.GetComponent<Renderer>().enabled = true;
	        GameObject result = GameObject.Find(cam.currentTarget.name);
	        result.layer = 0;
		}
	}
}
