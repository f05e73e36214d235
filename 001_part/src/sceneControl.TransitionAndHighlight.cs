/*
 * Animates the camera onto a newly chosen target, and sets or clears the highlight on anatomy
 * parts. SmoothTransition runs as a coroutine. It takes its end zoom from
 * CalculateTransitionDistance, then eases the camera target, the mover's position and the camera
 * distance together over about half a second of scaled game time. When the motion ends it
 * re-enables labels, clears the search display flags and asks the decoder of the selected body
 * system to apply its language. HighlightObject and RemoveHighlight both expand a "group"-tagged
 * transform into its descendants and handle each part on its own. RemoveHighlightFromAllObjects
 * runs RemoveHighlight over every part of each loaded, visible system.
 */
using UnityEngine;
using System.Collections;

public partial class sceneControl : MonoBehaviour
{
    /// <summary>
    /// Coroutine, so it must be started with StartCoroutine. Each frame it moves cam.targetPosition
    /// from old to current, the mover from pan back to the world origin, and cam.distance from
    /// previousCameraDistance to the computed transition distance. All three use the same eased
    /// fraction, so they start and arrive together. The tail work after the loop runs only if the
    /// coroutine reaches its last frame; a coroutine stopped early leaves cam.isMoving true.
    /// </summary>
    public virtual IEnumerator SmoothTransition(Vector3 old, Vector3 current, Vector3 pan)
    {
       
                // Stays true for the whole animation and is cleared only after the last eased
                // frame below.
                cam.isMoving = true;
                // Computed once before the loop, so camera values that change during the animation
                // do not move the end zoom.
                float transitionDistance = CalculateTransitionDistance(cam.currentTarget);

                // t goes from 0 to 1 at twice the frame time, so the loop lasts about 0.5 s
                // whatever the frame rate. On the last pass t can overshoot 1, for example 0.98 +
                // 0.033 = 1.013.
                var t = 0.0f;
                while (t < 1.0f)
                {
                    t += Time.deltaTime * 2;
                    // SmoothStep clamps t to [0,1], so an overshooting t still lands exactly on
                    // the end values. Applying SmoothStep twice sharpens the ease: t = 0.25 gives
                    // 0.156 after the first pass and about 0.066 after the second, while t = 0.5
                    // stays 0.5.
                    cam.targetPosition = Vector3.Lerp(old, current, Mathf.SmoothStep(0f, 1f, Mathf.SmoothStep(0f, 1f, t)));
                    // The mover is eased from the pan offset back to (0,0,0), so any panning is
                    // undone as the camera reaches its new target.
                    mover.transform.position = Vector3.Lerp(pan, new Vector3(0f, 0f, 0f), Mathf.SmoothStep(0f, 1f, Mathf.SmoothStep(0f, 1f, t)));
                    // previousCameraDistance is read on every frame, so changing it while the
                    // coroutine runs bends the zoom curve partway through.
                    cam.distance = Mathf.Lerp(previousCameraDistance, transitionDistance, Mathf.SmoothStep(0f, 1f, Mathf.SmoothStep(0f, 1f, t)));
                    // Yields one frame between steps, which makes the animation follow
                    // Time.deltaTime.
                    yield return null;
                }
                // At this point the three eased values sit exactly on their end values, because
                // the last pass used a clamped t of at least 1.
                cam.isMoving = false;
                zoomed = false;
                // A separate coroutine receives the current target's Collider and this component.
                // GetComponent returns null when the target has no Collider, and that null is
                // passed on as is.
                StartCoroutine(new FadeInGenerator(cam.currentTarget.GetComponent<Collider>(), this).GetEnumerator());
                // Label rendering and the search panel and label flags are reset next, and the
                // webconnector on the object named "NET" gets RESET_SCROLL = 1. GameObject.Find
                // returns null when no object has that name, and the member access then throws.
                labelControl.bEnableRendering = true;
                this.SwitchToSearchBoxPanel = false; //--- stop displaying search texts when finish transition
                this.SwitchToSearchBoxLabel = false; //--- stop displaying search label when finish transition
                // ***** REFRESH THE searchresults, when switch sytem to close the popup/close the search result first
                (GameObject.Find("NET").GetComponent(typeof(webconnector)) as webconnector).RESET_SCROLL = 1;
                // Picks the decoder component on "MainCamera" by an exact, case-sensitive match of
                // CURRENT_SELECTED_SYSTEM_STRING and calls its DECODER_LANG. The strings are used
                // as they stand: "CIRKULATORY" maps to DECODER_CARDIOVASCULAR and "UNINARY" to
                // DECODER_UNINARY. Any other value calls no decoder. Each branch repeats the scene
                // lookup for the comparison it makes.
                if ((GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera).CURRENT_SELECTED_SYSTEM_STRING == "SKELETAL")
                {
                    (GameObject.Find("MainCamera").GetComponent(typeof(DECODER_SKELETAL)) as DECODER_SKELETAL).DECODER_LANG();
                }
                else if ((GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera).CURRENT_SELECTED_SYSTEM_STRING == "DIGESTIVE")
                {
                    (GameObject.Find("MainCamera").GetComponent(typeof(DECODER_DIGESTIVE)) as DECODER_DIGESTIVE).DECODER_LANG();
                }
                else if ((GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera).CURRENT_SELECTED_SYSTEM_STRING == "UNINARY")
                {
                    (GameObject.Find("MainCamera").GetComponent(typeof(DECODER_UNINARY)) as DECODER_UNINARY).DECODER_LANG();
                }
                else if ((GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera).CURRENT_SELECTED_SYSTEM_STRING == "REPRODUCTIVE")
                {
                    (GameObject.Find("MainCamera").GetComponent(typeof(DECODER_REPRODUCTIVE)) as DECODER_REPRODUCTIVE).DECODER_LANG();
                }
                else if ((GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera).CURRENT_SELECTED_SYSTEM_STRING == "NERVOUS")
                {
                    (GameObject.Find("MainCamera").GetComponent(typeof(DECODER_NERVOUS)) as DECODER_NERVOUS).DECODER_LANG();
                }
                else if ((GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera).CURRENT_SELECTED_SYSTEM_STRING == "CIRKULATORY")
                {
                    (GameObject.Find("MainCamera").GetComponent(typeof(DECODER_CARDIOVASCULAR)) as DECODER_CARDIOVASCULAR).DECODER_LANG();

                }
                else if ((GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera).CURRENT_SELECTED_SYSTEM_STRING == "MUSCULAR")
                {
                    (GameObject.Find("MainCamera").GetComponent(typeof(DECODER_MUSCULAR)) as DECODER_MUSCULAR).DECODER_LANG();

                }
                else if ((GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera).CURRENT_SELECTED_SYSTEM_STRING == "RESPIRATORY")
                {
                    (GameObject.Find("MainCamera").GetComponent(typeof(DECODER_RESPIRATORY)) as DECODER_RESPIRATORY).DECODER_LANG();

                }
                else if ((GameObject.Find("MainCamera").GetComponent(typeof(MainCamera)) as MainCamera).CURRENT_SELECTED_SYSTEM_STRING == "ENDOCRINE")
                {
                    (GameObject.Find("MainCamera").GetComponent(typeof(DECODER_ENDOCRINE)) as DECODER_ENDOCRINE).DECODER_LANG();

                }
    }

    /// <summary>
    /// Returns the camera distance to end a transition at. It is calculatedCameraDistance plus a
    /// tenth of cam.defaultDistance, minus a clip term that depends on cam.cutDistance. The smaller
    /// the cut distance, the more the clip term pulls the camera in.
    /// </summary>
    public virtual float CalculateTransitionDistance(object currentTarget)
    {
        // Assigned in exactly one of the three branches below.
        float transitionDistance;

        // calculatedCameraDistance is read only after this call, so keep the call first.
        CalculateCameraDistance();
        // Example: defaultDistance 20 gives 2.
        var microLabelStartingDistance = cam.defaultDistance / 10;
        // Falls linearly as cutDistance rises: 0.3 gives 0.233, 0.6 gives 0.133 and 1 gives 0. A
        // cutDistance above 1 makes clip negative, so the subtraction below then adds distance.
        var clip = (1 - cam.cutDistance) / 3;
        // cutDistance exactly 0 uses a clip of 1 instead of the formula's 1/3. So 0 subtracts 1.4,
        // while 0.01 subtracts only about 0.46.
        if (cam.cutDistance == 0) clip = 1;

        // The three bands are cutDistance ≤ 0.3, (0.3, 0.7] and above 0.7, with clip weighted by
        // 1.4, 0.5 and 0.1. Example: calculatedCameraDistance 5, defaultDistance 20 and
        // cutDistance 0.6 fall in the middle band and give 5 + 2 - 0.133 × 0.5 ≈ 6.93.
        if (cam.cutDistance <= 0.3f)
        {
            transitionDistance = calculatedCameraDistance + microLabelStartingDistance - clip * 1.4f;
        }
        else if (cam.cutDistance > 0.3f && cam.cutDistance <= 0.7f)
        {
            transitionDistance = calculatedCameraDistance + microLabelStartingDistance - clip * 0.5f;
        }
        else
        {
            // Above 0.7, clip is at most 0.1, so this band moves the result by at most 0.01.
            transitionDistance = calculatedCameraDistance + microLabelStartingDistance - clip * 0.1f;
        }

        return transitionDistance;
    }

    /// <summary>
    /// A "group" target is expanded into its parts, and each part goes through
    /// HandleObjectHightlight. Any other target goes through HandleObjectHightlight directly.
    /// </summary>
    public virtual void HighlightObject(Transform target)
    {
        if (target.tag == "group") // if it's a group of subparts
        {
            // GetComponentsInChildren searches the whole subtree, includes the target itself and
            // by default returns active objects only.
            Transform[] subparts = target.GetComponentsInChildren<Transform>();

            for (int i = 0; i < subparts.Length; i++)
            {
                // Skips the group root, any nested group node and microlabels. The children of a
                // nested group are still in the array, because the search is recursive.
                if (subparts[i].tag == "group" || subparts[i].tag == "microlabel")
                    continue;
                HandleObjectHightlight(subparts[i]);
            }
        }
        else
        {
            HandleObjectHightlight(target);
        }
    }

    /// <summary>
    /// Only systems flagged as both loaded and visible are visited. Every active object carrying a
    /// system's tag is passed to RemoveHighlight on its own.
    /// </summary>
    public virtual void RemoveHighlightFromAllObjects()
    {
        for (int i = 0; i < TrackingControl.Systems.Length; i++)
            if (TrackingControl.Systems[i].isLoaded && TrackingControl.Systems[i].isVisible)
            {
                // FindGameObjectsWithTag returns active objects only and throws if the tag is not
                // defined in the project. The objects found carry the system's tag, so
                // RemoveHighlight's group branch is reached from here only if that tag is "group".
                GameObject[] partsOfOneSystem = GameObject.FindGameObjectsWithTag(TrackingControl.Systems[i].tag);
                for (int j = 0; j < partsOfOneSystem.Length; j++)
                    RemoveHighlight(partsOfOneSystem[j].transform);
            }
    }

    /// <summary>
    /// For a "group" target, it rebuilds each part's material by system tag and applies the alpha
    /// stored on the part's Highlight component. For any other target, it hands the work to
    /// RestoreMaterials. In both cases a pending turnInvisible request is then carried out.
    /// </summary>
    public virtual void RemoveHighlight(Transform target)
    {
        if (target.tag == "group") // if it's a group of subparts
        {
            // Same recursive, self-including, active-only expansion as in HighlightObject. Here
            // there is no skip, so each entry is tested against every system tag below.
            Transform[] subparts = target.GetComponentsInChildren<Transform>();

            for (int i = 0; i < subparts.Length; i++)
            {
                string currentTargetTag = subparts[i].tag;
                // The lookup can return null on the group root or on untagged nodes. The system
                // blocks below read it only when the tag matches one of them.
                Highlight highlightComponent = subparts[i].GetComponent<Highlight>();
                // Skeletal parts may carry two materials, and those get separate handling. Each
                // system block below is a separate if rather than an else-if, but a tag equals at
                // most one string, so at most one block runs per part.
                if (currentTargetTag == "skeletalSystem")
                {
                    // An alpha below 1 means the part is shown see-through, so it needs a
                    // transparent shader or material instead of the opaque one.
                    if (highlightComponent.AlphaValue < 1.0f)
                    {
                        // A multi-material renderer keeps its materials and only has their shader
                        // swapped. A single-material renderer is given the shared Transparent
                        // material instead.
                        if (subparts[i].GetComponent<Renderer>().materials.Length > 1) //2 material inside it
                        {
                            for (int j = 0; j < subparts[i].GetComponent<Renderer>().materials.Length; j++)
                            {

                                // Every material slot, cartilage included, gets the skeleton color
                                // with the stored alpha in this see-through case.
                                subparts[i].GetComponent<Renderer>().materials[j].shader = Shader.Find("Transparent/Specular");
                                subparts[i].GetComponent<Renderer>().materials[j].color = materials.SkeletonMaterial.color;
                                subparts[i].GetComponent<Renderer>().materials[j].color
                                    = new Color(
                                        subparts[i].GetComponent<Renderer>().materials[j].color.r,
                                        subparts[i].GetComponent<Renderer>().materials[j].color.g,
                                        subparts[i].GetComponent<Renderer>().materials[j].color.b,
                                        highlightComponent.AlphaValue
                                        );


                            }
                        }
                        else
                        {
                            // Assigns the Transparent material, then copies only the skeleton RGB
                            // into it, with the stored alpha.
                            subparts[i].GetComponent<Renderer>().material = materials.Transparent;
                            subparts[i].GetComponent<Renderer>().material.color = materials.SkeletonMaterial.color;
                            subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );

                        }
                    }
                    else if (subparts[i].GetComponent<Renderer>().materials.Length > 1)
                    {
                        // The opaque two-material case keeps the existing materials. Slot 0 takes
                        // the skeleton color and slot 1 the cartilage color, both with the stored
                        // alpha.
                        subparts[i].GetComponent<Renderer>().materials[0].color = materials.SkeletonMaterial.color;
                        subparts[i].GetComponent<Renderer>().materials[0].color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().materials[0].color.r,
                                        subparts[i].GetComponent<Renderer>().materials[0].color.g,
                                        subparts[i].GetComponent<Renderer>().materials[0].color.b,
                                        highlightComponent.AlphaValue
                                );
                        subparts[i].GetComponent<Renderer>().materials[1].color = materials.CartilageMaterial.color;
                        subparts[i].GetComponent<Renderer>().materials[1].color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().materials[1].color.r,
                                        subparts[i].GetComponent<Renderer>().materials[1].color.g,
                                        subparts[i].GetComponent<Renderer>().materials[1].color.b,
                                        highlightComponent.AlphaValue
                                );

                    }
                    else if (highlightComponent.ObjectMaterial != null)
                    {
                        // A material saved on the Highlight component takes priority over the
                        // system default whenever the part is opaque.
                        subparts[i].GetComponent<Renderer>().material = highlightComponent.ObjectMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                    else
                    {
                        // Falls back to the shared skeleton material when no per-object material
                        // was saved.
                        subparts[i].GetComponent<Renderer>().material = materials.SkeletonMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                }
                // Muscular parts follow the common three-way pattern. Below 1 alpha they get
                // Transparent tinted with the system color, otherwise the saved ObjectMaterial,
                // otherwise the system material, and each case ends with the stored alpha.
                if (currentTargetTag == "muscularSystem")
                {
                    if (highlightComponent.AlphaValue < 1.0f)
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.Transparent;
                        subparts[i].GetComponent<Renderer>().material.color = materials.MuscleMaterial.color;
                        subparts[i].GetComponent<Renderer>().material.color
                            = new Color(
                                    subparts[i].GetComponent<Renderer>().material.color.r,
                                    subparts[i].GetComponent<Renderer>().material.color.g,
                                    subparts[i].GetComponent<Renderer>().material.color.b,
                                    highlightComponent.AlphaValue
                            );
                    }
                    else if (highlightComponent.ObjectMaterial != null)
                    {
                        subparts[i].GetComponent<Renderer>().material = highlightComponent.ObjectMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                    else
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.MuscleMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                }
                // Same pattern as muscular, with CirkulatoryMaterial as both tint and fallback.
                if (currentTargetTag == "cirkulatorySystem")
                {
                    if (highlightComponent.AlphaValue < 1.0f)
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.Transparent;
                        subparts[i].GetComponent<Renderer>().material.color = materials.CirkulatoryMaterial.color;
                        subparts[i].GetComponent<Renderer>().material.color
                            = new Color(
                                    subparts[i].GetComponent<Renderer>().material.color.r,
                                    subparts[i].GetComponent<Renderer>().material.color.g,
                                    subparts[i].GetComponent<Renderer>().material.color.b,
                                    highlightComponent.AlphaValue
                            );

                    }
                    else if (highlightComponent.ObjectMaterial != null)
                    {
                        subparts[i].GetComponent<Renderer>().material = highlightComponent.ObjectMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                    else
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.CirkulatoryMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                }
                // Same pattern as muscular, with NervousMaterial as both tint and fallback.
                if (currentTargetTag == "nervousSystem")
                {
                    if (highlightComponent.AlphaValue < 1.0f)
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.Transparent;
                        subparts[i].GetComponent<Renderer>().material.color = materials.NervousMaterial.color;
                        subparts[i].GetComponent<Renderer>().material.color
                            = new Color(
                                    subparts[i].GetComponent<Renderer>().material.color.r,
                                    subparts[i].GetComponent<Renderer>().material.color.g,
                                    subparts[i].GetComponent<Renderer>().material.color.b,
                                    highlightComponent.AlphaValue
                            );
                    }
                    else if (highlightComponent.ObjectMaterial != null)
                    {
                        subparts[i].GetComponent<Renderer>().material = highlightComponent.ObjectMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                    else
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.NervousMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                }
                // Same pattern as muscular, with UrinaryMaterial as both tint and fallback.
                if (currentTargetTag == "urinarySystem")
                {
                    if (highlightComponent.AlphaValue < 1.0f)
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.Transparent;
                        subparts[i].GetComponent<Renderer>().material.color = materials.UrinaryMaterial.color;
                        subparts[i].GetComponent<Renderer>().material.color
                            = new Color(
                                    subparts[i].GetComponent<Renderer>().material.color.r,
                                    subparts[i].GetComponent<Renderer>().material.color.g,
                                    subparts[i].GetComponent<Renderer>().material.color.b,
                                    highlightComponent.AlphaValue
                            );
                    }
                    else if (highlightComponent.ObjectMaterial != null)
                    {
                        subparts[i].GetComponent<Renderer>().material = highlightComponent.ObjectMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                    else
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.UrinaryMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }


                }
                // In the see-through case this block keeps Transparent's own RGB rather than a
                // system tint. The opaque fallback is ReproductiveMaterial.
                if (currentTargetTag == "reproductiveSystem")
                {
                    if (highlightComponent.AlphaValue < 1.0f)
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.Transparent;
                        subparts[i].GetComponent<Renderer>().material.color = materials.Transparent.color;
                        subparts[i].GetComponent<Renderer>().material.color
                            = new Color(
                                    subparts[i].GetComponent<Renderer>().material.color.r,
                                    subparts[i].GetComponent<Renderer>().material.color.g,
                                    subparts[i].GetComponent<Renderer>().material.color.b,
                                    highlightComponent.AlphaValue
                            );
                    }
                    else if (highlightComponent.ObjectMaterial != null)
                    {
                        subparts[i].GetComponent<Renderer>().material = highlightComponent.ObjectMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                    else
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.ReproductiveMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }

                }
                // Same structure as the reproductive block: the see-through case keeps
                // Transparent's RGB, and the opaque fallback is ReproductiveMaterial.
                if (currentTargetTag == "digestiveSystem")
                {

                    if (highlightComponent.AlphaValue < 1.0f)
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.Transparent;
                        subparts[i].GetComponent<Renderer>().material.color = materials.Transparent.color;
                        subparts[i].GetComponent<Renderer>().material.color
                            = new Color(
                                    subparts[i].GetComponent<Renderer>().material.color.r,
                                    subparts[i].GetComponent<Renderer>().material.color.g,
                                    subparts[i].GetComponent<Renderer>().material.color.b,
                                    highlightComponent.AlphaValue
                            );
                    }
                    else if (highlightComponent.ObjectMaterial != null)
                    {
                        subparts[i].GetComponent<Renderer>().material = highlightComponent.ObjectMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                    else
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.ReproductiveMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }

                }
                // Same pattern as muscular, with RespiratoryMaterial as both tint and fallback.
                if (currentTargetTag == "respiratorySystem")
                {
                    if (highlightComponent.AlphaValue < 1.0f)
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.Transparent;
                        subparts[i].GetComponent<Renderer>().material.color = materials.RespiratoryMaterial.color;
                        subparts[i].GetComponent<Renderer>().material.color
                            = new Color(
                                    subparts[i].GetComponent<Renderer>().material.color.r,
                                    subparts[i].GetComponent<Renderer>().material.color.g,
                                    subparts[i].GetComponent<Renderer>().material.color.b,
                                    highlightComponent.AlphaValue
                            );
                    }
                    else if (highlightComponent.ObjectMaterial != null)
                    {
                        subparts[i].GetComponent<Renderer>().material = highlightComponent.ObjectMaterial;

                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                    else
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.RespiratoryMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                }
                // Endocrine parts use RespiratoryMaterial, both for the see-through tint and for
                // the opaque fallback.
                if (currentTargetTag == "endocrineSystem")
                {
                    if (highlightComponent.AlphaValue < 1.0f)
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.Transparent;
                        subparts[i].GetComponent<Renderer>().material.color = materials.RespiratoryMaterial.color;
                        subparts[i].GetComponent<Renderer>().material.color
                            = new Color(
                                    subparts[i].GetComponent<Renderer>().material.color.r,
                                    subparts[i].GetComponent<Renderer>().material.color.g,
                                    subparts[i].GetComponent<Renderer>().material.color.b,
                                    highlightComponent.AlphaValue
                            );
                    }
                    else if (highlightComponent.ObjectMaterial != null)
                    {
                        subparts[i].GetComponent<Renderer>().material = highlightComponent.ObjectMaterial;

                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                    else
                    {
                        subparts[i].GetComponent<Renderer>().material = materials.RespiratoryMaterial;
                        subparts[i].GetComponent<Renderer>().material.color
                                = new Color(
                                        subparts[i].GetComponent<Renderer>().material.color.r,
                                        subparts[i].GetComponent<Renderer>().material.color.g,
                                        subparts[i].GetComponent<Renderer>().material.color.b,
                                        highlightComponent.AlphaValue
                                );
                    }
                }

                // Any part that is not a group or microlabel has its Highlight component read
                // here, so each such descendant needs one.
                if (subparts[i].tag != "group" && subparts[i].tag != "microlabel")
                {
                    // turnInvisible is a one-shot request. It is cleared before hiding, so a later
                    // call does not hide the part again.
                    if (highlightComponent.turnInvisible)
                    {
                        highlightComponent.turnInvisible = false;
                        // Only the renderer is disabled. The GameObject stays active, so it is
                        // still returned by the tag and child searches above.
                        subparts[i].GetComponent<Renderer>().enabled = false;
                        subparts[i].gameObject.layer = 2; // IgnoreRaycast will prevent subparts to be highlighted when using mouseover
                    }
                }
            }
        }
        else
        {
            // Non-group path: unlike the group branch, the material choice here is left to
            // RestoreMaterials.
            Highlight highlightComponent = target.GetComponent<Highlight>();
            // Materials are restored before the invisibility check, so a part that is hidden next
            // is left with its restored material.
            RestoreMaterials(target);
            // Same one-shot hide as the group branch: the flag is cleared, the renderer is
            // disabled and the object moves to layer 2.
            if (highlightComponent.turnInvisible)
            {
                highlightComponent.turnInvisible = false;
                target.GetComponent<Renderer>().enabled = false;
                target.gameObject.layer = 2; // IgnoreRaycast will prevent subparts to be highlighted when using mouseover
            }
        }
    }
}
