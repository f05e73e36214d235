/*
 * Declares seven serializable enums for display, quality, quiz, view and side settings. Six of
 * them end with a max member, whose value equals the count of members before it.
 */
using UnityEngine;


[System.Serializable]
public enum groupState {
	solid,
	transparent,
	hidden,
	max
}

[System.Serializable]
public enum objectState {
	solid,
	transparent,
	hidden,
	max
}

[System.Serializable]
public enum qualityState {
	low,
	medium,
	high,
	max
}

[System.Serializable]
public enum quizState {
	on,
	off,
	max
}

[System.Serializable]
public enum seeThroughState {
	solid,
	transparent,
	hidden,
	max
}

[System.Serializable]
public enum side {
	Left,
	Right,
	None
}

[System.Serializable]
public enum viewState {
	normal,
	region,
	isolated,
	max
}
