// 2D Toolkit replacement (no registry here serves it): a sprite's colour and drawing order; art is blank.
using UnityEngine;

public class tk2dSprite : Component
{
	public Color color = new Color(1, 1, 1, 1);
	public int SortingOrder;
}
