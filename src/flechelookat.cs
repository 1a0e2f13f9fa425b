/*
 * Each frame, turns this object about the vertical axis so its forward points away from the object
 * named ExitTrigger, easing toward that heading.
 */
using System;
using UnityEngine;

[Serializable]
public class flechelookat : MonoBehaviour
{
	public GameObject obj;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Searches by name until found, and skips rotating on the frame of each search.
		if (obj == null)
		{
			obj = GameObject.Find("ExitTrigger");
			return;
		}
		// Using this object's own y flattens the direction so the turn stays horizontal.
		Vector3 to = new Vector3(obj.transform.position.x, transform.position.y, obj.transform.position.z) - transform.position;
		Quaternion target = Quaternion.LookRotation(-to, Vector3.up);
		transform.rotation = Quaternion.Slerp(transform.rotation, target, Time.deltaTime * 2f);
	}

	public virtual void Main()
	{
	}
}
