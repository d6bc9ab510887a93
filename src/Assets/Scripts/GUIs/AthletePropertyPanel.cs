/*
 * Panel for four athlete attributes: curve, power, speed and trapping. Each attribute has a plain,
 * an Orig and a Plus static float, plus one text helper for display.
 */
using UnityEngine;

public class AthletePropertyPanel : MonoBehaviour
{
	public static AthletePropertyPanel _instance;
	/// <summary>
	/// Static, so these twelve values belong to the class, are shared by every panel, and exist
	/// even when no panel object does.
	/// </summary>
	protected static float _curve;
	protected static float _power;
	protected static float _speed;
	protected static float _trapping;
	protected static float _curveOrig;
	protected static float _powerOrig;
	protected static float _speedOrig;
	protected static float _trappingOrig;
	protected static float _curvePlus;
	protected static float _powerPlus;
	protected static float _speedPlus;
	protected static float _trappingPlus;
	public SpriteTextHelper _curveSTH;
	public SpriteTextHelper _powerSTH;
	public SpriteTextHelper _speedSTH;
	public SpriteTextHelper _trappingSTH;

	public static void SetTextValue( float curve, float power, float speed, float trapping )
	{
	}

	public static void SetPBOrigValue( float curve, float power, float speed, float trapping )
	{
	}

	public static void SetPBPlusValue( float curve, float power, float speed, float trapping )
	{
	}

	public static void Refresh(  )
	{
	}

	private void Awake(  )
	{
	}

	private void OnDestroy(  )
	{
	}

	private void _Refresh(  )
	{
	}
}
