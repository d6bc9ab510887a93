using UnityEngine;

public partial class MatchReadyPhase
{
	public CharacterObjectManager _characterObjectManager;

	protected string _myID;

	/// <summary>
	/// Forwards to Object.Instantiate so calls in this class need no qualifier.
	/// </summary>
	protected static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
	{
		return Object.Instantiate(original, position, rotation);
	}
}
