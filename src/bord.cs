/*
 * At start, places this object at the screen's bottom-left (type 1) or bottom-right (type 2)
 * corner, eight units in front of the main camera.
 */
using System;
using UnityEngine;

[Serializable]
public class bord : MonoBehaviour
{
	public int type;

	private Camera cam;

	public virtual void Start()
	{
		cam = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
		// Any other type, including the default 0, leaves the position unchanged.
		if (type == 1)
		{
			transform.position = cam.ScreenToWorldPoint(new Vector3(0f, 0f, 8f));
		}
		else if (type == 2)
		{
			transform.position = cam.ScreenToWorldPoint(new Vector3(Screen.width, 0f, 8f));
		}
	}

	public virtual void Main()
	{
	}

	public bord()
	{
		type = 0;
	}
}
