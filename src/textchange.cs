/*
 * Whenever the editor draws gizmos, restyles every loaded EasyFontTextMesh, including inactive
 * ones, with the inspector colors, font and a fixed outline width.
 */
using System;
using UnityEngine;

[Serializable]
public class textchange : MonoBehaviour
{
	public bool ok;
	public Color c1;
	public Color c2;
	public Color shad1;
	public Color drop;
	public Font fon;

	public virtual void OnDrawGizmos()
	{
		GameObject[] gameObjects = UnityEngine.Object.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[];
		for (int i = 0; i < gameObjects.Length; i++)
		{
			// Objects without the component are skipped, and the lookup runs again below to get a
			// typed reference.
			if (gameObjects[i].GetComponent(typeof(EasyFontTextMesh)) != null)
			{
				EasyFontTextMesh easyFontTextMesh = gameObjects[i].GetComponent(typeof(EasyFontTextMesh)) as EasyFontTextMesh;
				easyFontTextMesh.FontColorTop = c1;
				easyFontTextMesh.FontColorBottom = c2;
				easyFontTextMesh.ShadowColor = shad1;
				// The field named drop sets the outline color, not a shadow.
				easyFontTextMesh.OutlineColor = drop;
				Debug.Log("ok o go");
				easyFontTextMesh.FontType = fon;
				easyFontTextMesh.OutLineWidth = 0.2f;
				easyFontTextMesh.updateAlwaysOnEnable = true;
			}
		}
	}

	public virtual void Main()
	{
	}

	public textchange()
	{
		ok = true;
	}
}
