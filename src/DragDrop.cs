using UnityEngine;

/// <summary>
/// The drag and drop that the levels' drag components share. The item follows the pointer while held. Dropped
/// within one unit of one of its targets, it calls that target's step on the level's script and removes itself
/// (the scenes add a new one for the next drag); dropped anywhere else, it goes back where the drag began.
/// </summary>
public abstract class DragDrop<T> : MonoBehaviour where T : MonoBehaviour
{
	Vector3 start;

	/// <summary>Rows of item, target and the step that the drop calls.</summary>
	protected abstract string[,] Drops();

	void OnMouseDown()
	{
		start = transform.position;
	}

	void OnMouseDrag()
	{
		Vector3 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		transform.position = new Vector3(point.x, point.y, start.z);
	}

	void OnMouseUp()
	{
		string[,] drops = Drops();
		string step = null;
		float nearest = 1f;
		for (int i = 0; i < drops.GetLength(0); i++)
		{
			if (drops[i, 0] != name) continue;
			float distance = Vector3.Distance(transform.position, GameObject.Find(drops[i, 1]).transform.position);
			if (distance >= nearest) continue;
			nearest = distance;
			step = drops[i, 2];
		}
		if (step == null)
		{
			transform.position = start;
			return;
		}
		FindObjectOfType<T>().gameObject.SendMessage(step);
		Destroy(this);
	}
}
