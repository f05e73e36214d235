/*
 * Serializable enum with two values: Left is 0 and Right is 1.
 */
using UnityEngine;


[System.Serializable]
public enum States {
	Left,
	Right
}
