// Plays the engine's part for the scripts of src/ and logs what each job did.
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Calls by hand the Awake, Start, Update and OnDrawGizmos methods the engine would call, then
	/// logs the results; the tests find these objects again by name.
	/// </summary>
	public static void Main()
	{
		new GameObject("Kept").AddComponent<dontdestroy>().Awake();
		new GameObject("Other");
		// Drops every object not marked kept, so Other goes while Kept stays only if its Awake
		// marked it; the objects made after this call survive.
		Application.LoadLevel(1);
		new GameObject("Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		bord left = new GameObject("Left").AddComponent<bord>();
		bord right = new GameObject("Right").AddComponent<bord>();
		// Both types are set before Start runs, so Start already sees them.
		left.type = 1;
		right.type = 2;
		left.Start();
		right.Start();
		new GameObject("ExitTrigger").transform.position = new(5f, 3f, 0f);
		flechelookat arrow = new GameObject("Arrow").AddComponent<flechelookat>();
		// A fixed frame time makes the four Update calls give the same rotation on every run.
		Time.deltaTime = 0.25f;
		for (int frame = 0; frame < 4; frame++)
		{
			arrow.Update();
		}
		EasyFontTextMesh mesh = new GameObject("Text1").AddComponent<EasyFontTextMesh>();
		new GameObject("Text2").AddComponent<EasyFontTextMesh>();
		textchange styler = new GameObject("Styler").AddComponent<textchange>();
		styler.c1 = new(1f, 0f, 0f);
		styler.c2 = new(0f, 1f, 0f);
		styler.shad1 = new(0f, 0f, 1f);
		styler.drop = new(0f, 0f, 0f, 0.5f);
		styler.fon = new Font { name = "Arial" };
		styler.OnDrawGizmos();
		Debug.Log($"dontdestroy: {GameObject.Find("Kept") != null} {GameObject.Find("Other") != null}");
		Debug.Log($"bord: {left.transform.position} {right.transform.position}");
		Debug.Log($"flechelookat: {arrow.transform.rotation}");
		Debug.Log($"textchange: {mesh.FontColorTop} {mesh.FontColorBottom} {mesh.ShadowColor} {mesh.OutlineColor} {mesh.FontType.name} {mesh.OutLineWidth}");
	}
}
