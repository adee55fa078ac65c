/*
 * Enumerates nine touch positions, some named as screen areas and some as actions.
 */
using UnityEngine;

public enum TouchPosition {
	Top,
	Middle,
	Bottom,
	TopLeft,
	Shoot,
	MiddleLeft,
	Zoom,
	BottomLeft,
	Aim
}
