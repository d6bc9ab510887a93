using UnityEngine;

// a chat balloon: shows its message over its target
public class CharChatUI : MonoBehaviour
{
	public Transform _targetTransform;

	public void SetMessage(string message)
	{
		GetComponent<SpriteText>().Text = message;
	}

	void Update()
	{
		if (!_targetTransform)
			return;

		Vector3 vt = _targetTransform.position;
		// raised 8 world units above the target; with no target it stays where it was.
		vt.y += 8f;
		transform.position = vt;
	}
}
