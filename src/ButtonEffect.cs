using UnityEngine;

/// <summary>
/// Lets a draggable item answer a touch like a button: 10 % larger while pressed, and back to its size from
/// before the press on release, before the drag's step scales it.
/// </summary>
public class ButtonEffect : MonoBehaviour
{
	Vector3 scale;

	void OnMouseDown()
	{
		scale = transform.localScale;
		transform.localScale = scale * 1.1f;
	}

	void OnMouseUp()
	{
		transform.localScale = scale;
	}
}
