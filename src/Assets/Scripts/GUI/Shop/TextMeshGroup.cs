/*
 * Exposes an array of text meshes that can be assigned in the editor.
 */
using UnityEngine;

[AddComponentMenu("Mesh/Text Mesh Group")]
public class TextMeshGroup : MonoBehaviour
{
	public TextMesh[] _textMeshes;
}
