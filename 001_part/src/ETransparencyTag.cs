/*
 * The see-through modes that sceneControl counts in currentSeeThroughState: 1 fades what lies
 * between the camera and its target, 2 hides it.
 */
public enum ETransparencyTag
{
	kEIntelligentSeeThrough = 1,
	kEForceSeeThrough = 2
}
