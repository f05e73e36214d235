/*
 * The view states of sceneControl (normal, region, isolated) as ColliderObject reads them.
 */
public enum ETransparentLevel
{
	kEWhiteMisticLevel,
	kEBlackMisticLevel,
	kEOpaqueLevel
}
