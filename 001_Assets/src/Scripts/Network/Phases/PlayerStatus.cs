public enum PlayerStatus
{
}
