/*
 * Serializable enum with two values: Time is 0 and Speed is 1.
 */
using UnityEngine;

[System.Serializable]
public enum MoveType {
	Time,
	Speed
}
