/*
 * The nine body systems and their state (loaded, visible, region radius), set in the Inspector:
 * 0 skeletal, 1 muscular, 2 nervous, 3 respiratory, 4 cirkulatory, 5 urinary, 6 reproductive,
 * 7 digestive, 8 endocrine.
 */
using UnityEngine;

[System.Serializable]
public class TrackingControl : MonoBehaviour
{
	public objectData[] Systems;
}
