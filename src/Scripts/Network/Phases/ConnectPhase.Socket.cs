public partial class ConnectPhase
{
	/// <summary>
	/// Assigned by NetEventHandler.Awake and kept out of Unity serialization.
	/// </summary>
	[System.NonSerialized] public FreekickSocket _socket;
}
