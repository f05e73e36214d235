/*
 * Holds Inspector-assigned materials and colours for each body system, with solid and transparent
 * variants for skeleton, cartilage and muscle. It has no behaviour of its own, so other scripts
 * read these fields directly.
 */
using UnityEngine;

public class Materials : MonoBehaviour
{
	public Material OutlineMaterial;
	public Material Transparent;
	public Material SkeletonMaterial;
	public Material TestMaterial;
	
	public Material CartilageMaterial;
	public Material CartilageTransparentMaterial;
	public Material SkeletonTransparentMaterial;
	
	public Color SkeletonMaterialColor;
	
	public Material MuscleMaterial;
	public Material MuscleTransparentMaterial;
	public Color MuscleMaterialColor;
	
	public Material NervousMaterial;
	public Material CirkulatoryMaterial;
	public Material RespiratoryMaterial;
	public Material UrinaryMaterial;
	public Material ReproductiveMaterial;
}
