/*
 * Hides or fades anatomy meshes that enter the capsule trigger and brings them back when they
 * leave, depending on the see-through mode held by sceneControl. Awake looks up the scene
 * controller, the message display and the capsule by object name. camScript is not looked up here,
 * yet both trigger handlers read its currentTarget. OnTriggerEnter and OnTriggerExit work as a
 * pair: in intelligent mode they start the controller's fade-out and fade-in coroutines, and in
 * forced mode they switch the renderer off or on and move the object between the Ignore Raycast
 * and Default layers. RestoreMeshColliders empties the tracked object list and clears the
 * on-screen message.
 */
using UnityEngine;
using System.Collections.Generic;

public class ColliderObject : MonoBehaviour {
    /// <summary>
    /// Found in Awake on the scene object named ColliderObject, so it need not sit on the same
    /// object as this script.
    /// </summary>
    public CapsuleCollider objectCollider;
    /// <summary>
    /// Not assigned in Awake; it must be set before any trigger fires, because both handlers
    /// dereference camScript.currentTarget.
    /// </summary>
    public  MainCamera camScript;
    public sceneControl sceneControl;
    public GUIMessage message;

    public bool isActive = true;

    /// <summary>
    /// In this class the list is only emptied, by RestoreMeshColliders; nothing here adds to it.
    /// </summary>
    public List<GameObject> boxColliderObjects = new List<GameObject>();

    /// <summary>
    /// Both flags start true in Awake, and RestoreMeshColliders sets isRestoreOver to false only
    /// inside its own body.
    /// </summary>
    public bool isRestoreOver;
    public bool isReplacementOver;

    public void Awake()
    {
        // Lookups use exact object names; if an object is missing, Find returns null and the
        // GetComponent call throws, so the scene must contain all three names.
        sceneControl = GameObject.Find("sceneControl2").GetComponent<sceneControl>();
        message = GameObject.Find("GUIMessage").GetComponent<GUIMessage>();
        objectCollider = GameObject.Find("ColliderObject").GetComponent<CapsuleCollider>();
        // Direction 2 is the Z axis, so the capsule's height runs along the object's local forward
        // axis.
        objectCollider.direction = 2;

        isRestoreOver = true;
        isReplacementOver = true;

    }
    
    /// <summary>
    /// Called when a collider enters the trigger; what happens to it depends on the see-through
    /// mode and, in forced mode, on the current target's tag.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {
        // In any other see-through state both handlers do nothing, so within this class an object
        // keeps whatever visibility it had when the mode changed.
        if (sceneControl.GetCurrentSeeThroughState() == (int)ETransparencyTag.kEIntelligentSeeThrough  || sceneControl.GetCurrentSeeThroughState() == (int) ETransparencyTag.kEForceSeeThrough  )
        {
            if (col != null)
            {
                // Runs for every entering collider in either mode, before the tag, renderer and
                // target filters below, so the count is not limited to objects that end up faded
                // or hidden; exit never calls it.
                sceneControl.CountObstructingObjects();

                if (sceneControl.GetCurrentSeeThroughState() == (int)ETransparencyTag.kEIntelligentSeeThrough)
                {
                    
                    // Skips objects tagged dummy, objects whose renderer is already off, and any
                    // object whose name equals the current target's name; because matching is by
                    // name, another object that shares the target's name is also spared.
                    if (col.tag != "dummy" && col.GetComponent<Renderer>().enabled == true && col.transform.name != camScript.currentTarget.transform.name)
                    {
                        ///exception for pulmo dexter and pulmo sinister
                        if (col.transform.parent.name == "Pulmo Dexter" || col.transform.parent.name == "Pulmo Sinister")
                        {
                        }
                        else
                        { 
                        // A new FadeOutGenerator is built for each entering collider and its
                        // enumerator is run as a coroutine on this component, so deactivating or
                        // destroying this GameObject stops the fade partway.
                        StartCoroutine(new sceneControl.FadeOutGenerator(col, sceneControl).GetEnumerator());
                        }
                    }
                }
                else if (sceneControl.GetCurrentSeeThroughState() == (int)ETransparencyTag.kEForceSeeThrough)
                {


                    // Forced mode only checks that a Renderer exists, not that it is enabled, so
                    // an object that is already hidden passes and is simply hidden again.
                    if (col.tag != "dummy" && col.GetComponent<Renderer>() && col.transform.name != camScript.currentTarget.transform.name)
                    {
                        // All nine tag branches below do the same thing, and a target with any
                        // other tag leaves the object untouched; for example, with a target tagged
                        // skeletalSystem, an entering mesh has its renderer turned off and moves
                        // to Ignore Raycast.
                        if (camScript.currentTarget.tag == "skeletalSystem")
                        {
                            col.GetComponent<Renderer>().enabled = false;
                            // On Ignore Raycast, raycasts that use the default layer mask no
                            // longer hit the now-invisible mesh.
                            col.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
                        }
                        else if (camScript.currentTarget.tag == "muscularSystem")
                        {

                            col.GetComponent<Renderer>().enabled = false;
                            col.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
                        }
                        else if (camScript.currentTarget.tag == "cirkulatorySystem")
                        {
                            col.GetComponent<Renderer>().enabled = false;
                            col.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
                        }
                        else if (camScript.currentTarget.tag == "nervousSystem")
                        {
                            col.GetComponent<Renderer>().enabled = false;
                            col.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
                        }
                        else if (camScript.currentTarget.tag == "urinarySystem")
                        {
                            col.GetComponent<Renderer>().enabled = false;
                            col.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
                        }
                        else if (camScript.currentTarget.tag == "reproductiveSystem")
                        {
                            col.GetComponent<Renderer>().enabled = false;
                            col.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
                        }
                        else if (camScript.currentTarget.tag == "digestiveSystem")
                        {
                            col.GetComponent<Renderer>().enabled = false;
                            col.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
                        }
                        else if (camScript.currentTarget.tag == "respiratorySystem")
                        {
                            col.GetComponent<Renderer>().enabled = false;
                            col.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
                        }
						else if (camScript.currentTarget.tag == "endocrineSystem")
						{
							col.GetComponent<Renderer>().enabled = false;
							col.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
						}
                    }
                }
            }
        }
    }


    /// <summary>
    /// Mirror of OnTriggerEnter: it undoes the entry fade or hide, but in forced mode it restores
    /// an object only under the conditions checked below.
    /// </summary>
    void OnTriggerExit(Collider col)
    {

        if (sceneControl.GetCurrentSeeThroughState() == (int)ETransparencyTag.kEIntelligentSeeThrough || sceneControl.GetCurrentSeeThroughState() == (int)ETransparencyTag.kEForceSeeThrough)
        {
            if (col != null)
            {
                if (sceneControl.GetCurrentSeeThroughState() == (int)ETransparencyTag.kEIntelligentSeeThrough)
                {
                    // Uses the same filters as on entry, so an object whose renderer is off at
                    // exit time gets no fade-in here.
                    if (col.tag != "dummy" && col.GetComponent<Renderer>().enabled == true && col.transform.name != camScript.currentTarget.transform.name)
                    {
                        ///exception for pulmo dexter and pulmo sinister
                        if (col.transform.parent.name == "Pulmo Dexter" || col.transform.parent.name == "Pulmo Sinister")
                        {
                        }
                        else
                        {
                            // Pulmo parents are skipped here as they are on entry, which keeps the
                            // fade-out and fade-in pair symmetric for every other object.
                            StartCoroutine(new sceneControl.FadeInGenerator(col, sceneControl).GetEnumerator());
                        }
                    }
                }

                else if (sceneControl.GetCurrentSeeThroughState() == (int)ETransparencyTag.kEForceSeeThrough)
                {
                    if (col.tag != "dummy" && col.GetComponent<Renderer>() && col.transform.name != camScript.currentTarget.transform.name)
                    {
                        if (camScript.currentTarget.tag == "skeletalSystem")
                        {
                            ///make sure it is only displayed if it was visible before
                            if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEOpaqueLevel)
                            { }
                            else if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEWhiteMisticLevel || (ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEBlackMisticLevel)
                                if (sceneControl.BelongsToVisibleObjects(col))
                                {
                                    col.GetComponent<Renderer>().enabled = true;
                                    // Returns the object to Default no matter which layer it had
                                    // before entry moved it to Ignore Raycast.
                                    col.gameObject.layer = LayerMask.NameToLayer("Default");
                                }
                        }
                        else if (camScript.currentTarget.tag == "muscularSystem")
                        {
                            // The remaining tags repeat the skeletal rule with the branches in the
                            // other order; for example, with a muscularSystem target under
                            // kEBlackMisticLevel, a listed object is shown again on Default, while
                            // under kEOpaqueLevel or any other view state it stays hidden.
                            if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEWhiteMisticLevel || (ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEBlackMisticLevel)
                            {
                                if (sceneControl.BelongsToVisibleObjects(col))
                                {
                                    col.GetComponent<Renderer>().enabled = true;
                                    col.gameObject.layer = LayerMask.NameToLayer("Default");
                                }
                            }
                            else if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEOpaqueLevel)
                            {

                            }

                        }
                        else if (camScript.currentTarget.tag == "cirkulatorySystem")
                        {
                            if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEWhiteMisticLevel || (ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEBlackMisticLevel)
                            {
                                if (sceneControl.BelongsToVisibleObjects(col))
                                {
                                    col.GetComponent<Renderer>().enabled = true;
                                    col.gameObject.layer = LayerMask.NameToLayer("Default");
                                }
                            }
                            else if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEOpaqueLevel)
                            {

                            }

                        }
                        else if (camScript.currentTarget.tag == "nervousSystem")
                        {
                            if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEWhiteMisticLevel || (ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEBlackMisticLevel)
                            {
                                if (sceneControl.BelongsToVisibleObjects(col))
                                {
                                    col.GetComponent<Renderer>().enabled = true;
                                    col.gameObject.layer = LayerMask.NameToLayer("Default");
                                }
                            }
                            else if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEOpaqueLevel)
                            {

                            }
                        }
                        else if (camScript.currentTarget.tag == "urinarySystem")
                        {
                            if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEWhiteMisticLevel || (ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEBlackMisticLevel)
                            {
                                if (sceneControl.BelongsToVisibleObjects(col))
                                {
                                    col.GetComponent<Renderer>().enabled = true;
                                    col.gameObject.layer = LayerMask.NameToLayer("Default");
                                }
                            }
                            else if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEOpaqueLevel)
                            {

                            }

                        }

                        else if (camScript.currentTarget.tag == "reproductiveSystem")
                        {

                            if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEWhiteMisticLevel || (ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEBlackMisticLevel)
                            {
                                if (sceneControl.BelongsToVisibleObjects(col))
                                {
                                    col.GetComponent<Renderer>().enabled = true;
                                    col.gameObject.layer = LayerMask.NameToLayer("Default");
                                }
                            }
                            else if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEOpaqueLevel)
                            {

                            }

                        }

                        else if (camScript.currentTarget.tag == "digestiveSystem")
                        {

                            if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEWhiteMisticLevel || (ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEBlackMisticLevel)
                            {
                                if (sceneControl.BelongsToVisibleObjects(col))
                                {
                                    col.GetComponent<Renderer>().enabled = true;
                                    col.gameObject.layer = LayerMask.NameToLayer("Default");
                                }
                            }
                            else if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEOpaqueLevel)
                            {

                            }

                        }
                        else if (camScript.currentTarget.tag == "respiratorySystem")
                        {
                            if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEWhiteMisticLevel || (ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEBlackMisticLevel)
                            {
                                if (sceneControl.BelongsToVisibleObjects(col))
                                {
                                    col.GetComponent<Renderer>().enabled = true;
                                    col.gameObject.layer = LayerMask.NameToLayer("Default");
                                }
                            }
                            else if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEOpaqueLevel)
                            {

                            }

                        }
						else if (camScript.currentTarget.tag == "endocrineSystem")
						{

							if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEWhiteMisticLevel || (ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEBlackMisticLevel)
							{
								if (sceneControl.BelongsToVisibleObjects(col))
								{
									col.GetComponent<Renderer>().enabled = true;
									col.gameObject.layer = LayerMask.NameToLayer("Default");
								}
							}
							else if ((ETransparentLevel)sceneControl.GetCurrentViewState() == ETransparentLevel.kEOpaqueLevel)
							{

							}

						}
                    }
                }
            }
        }
    }
	



    /// <summary>
    /// Restores the meshes to visible state.
    /// </summary>
    public void RestoreMeshColliders()
    {
        
        // The flag is false only between here and the reassignment below, all within this call.
        isRestoreOver = false;
        // Only the list is emptied here; the renderers and layers of the meshes are not changed in
        // this method.
        boxColliderObjects.Clear();
        
        isRestoreOver = true;
        // Removes whatever the GUIMessage component currently shows.
        message.ClearMessage();
    }
}
