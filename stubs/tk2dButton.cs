// 2D Toolkit replacement (no registry here serves it): a button that sends its message to its target
// object when tapped, and does nothing while it is off.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	void OnMouseUp()
	{
		if (enabled) targetObject.SendMessage(messageName);
	}
}
