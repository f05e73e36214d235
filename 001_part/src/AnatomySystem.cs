/*
 * Serializable enum naming nine body systems, valued 0 through 8.
 */
using UnityEngine;


[System.Serializable]
public enum AnatomySystem {
	Skeletal,
	Muscular,
	Nervous,
	Respiratory,
	Cirkulatory,
	Urinary,
	Reproductive,
	Digestive,
	Endocrine
}
