using UnityEngine;

/// <summary>
/// Holds scene-assigned character roots; MatchReadyPhase places chat balloons above them.
/// </summary>
public class CharacterObjectManager : MonoBehaviour
{
	public GameObject _myCharacterRoot;
	public GameObject _rival0CharacterRoot;

	public GameObject GetMyCharacterRoot()
	{
		return _myCharacterRoot;
	}

	public GameObject GetRival0CharacterRoot()
	{
		return _rival0CharacterRoot;
	}
}
