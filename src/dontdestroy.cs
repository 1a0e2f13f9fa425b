/*
 * Keeps this object alive across scene loads by flagging it in Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class dontdestroy : MonoBehaviour
{
	public virtual void Awake()
	{
		UnityEngine.Object.DontDestroyOnLoad(gameObject);
	}

	public virtual void Main()
	{
	}
}
