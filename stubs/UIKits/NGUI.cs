// Stand-in for the NGUI kit: a label's text and a texture's fill.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UITexture : MonoBehaviour
{
	public float fillAmount = 1f;
}
