using UnityEngine;

public class SeqBundle : MonoBehaviour
{
	/// <summary>
	/// empty here; subclasses override Init with their own setup.
	/// </summary>
	public virtual void Init()
	{
	}
}
