/*
 * Runs Program.Main once, through the static constructor, and then checks by object name what it
 * left: which objects survived the level load, where the two bord objects ended up, the arrow's
 * final rotation and the styling on every text mesh.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
	static JobTests()
	{
		Program.Main();
	}

	/// <summary>
	/// Vectors count as equal within 0.001 of each other, since the positions come from float
	/// trigonometry.
	/// </summary>
	private static bool Near(Vector3 expected, Vector3 actual) => ((System.Numerics.Vector3)(expected - actual)).Length() < 0.001f;

	[Fact]
	public void DontdestroyKeepsItsObject()
	{
		Assert.NotNull(GameObject.Find("Kept"));
		Assert.Null(GameObject.Find("Other"));
	}

	[Fact]
	public void BordSnapsToTheLowerCorners()
	{
		// These equal ScreenToWorldPoint at screen x 0 and 800, y 0 and depth 8: scale is 8 × tan
		// 30° / 600 ≈ 0.0077, giving x ≈ ∓6.158 and y ≈ −4.619.
		Assert.Equal(new Vector3(-6.158f, -4.619f, 8f), GameObject.Find("Left").transform.position, Near);
		Assert.Equal(new Vector3(6.158f, -4.619f, 8f), GameObject.Find("Right").transform.position, Near);
	}

	[Fact]
	public void FlechelookatTurnsAwayFromExitTrigger()
	{
		// Three frames at t = 0.5 turn 78.75 degrees.
		Assert.Equal(new System.Numerics.Quaternion(0f, -0.6344f, 0f, 0.7730f), GameObject.Find("Arrow").transform.rotation.value, (expected, actual) => (expected - actual).Length() < 0.001f);
	}

	[Fact]
	public void TextchangeRestylesEveryMesh()
	{
		textchange styler = GameObject.Find("Styler").GetComponent<textchange>();
		foreach (EasyFontTextMesh mesh in Object.FindObjectsOfTypeAll(typeof(EasyFontTextMesh)))
		{
			Assert.Equal((styler.c1, styler.c2, styler.shad1, styler.drop, styler.fon, 0.2f, true), (mesh.FontColorTop, mesh.FontColorBottom, mesh.ShadowColor, mesh.OutlineColor, mesh.FontType, mesh.OutLineWidth, mesh.updateAlwaysOnEnable));
		}
	}
}
