// Stand-in for the Easy Font text mesh: holds what textchange sets, draws nothing.
using UnityEngine;

public class EasyFontTextMesh : MonoBehaviour
{
	public Color FontColorTop, FontColorBottom, ShadowColor, OutlineColor;
	public Font FontType;
	public float OutLineWidth;
	public bool updateAlwaysOnEnable;
}
