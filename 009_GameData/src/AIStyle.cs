/// <summary>
/// Two AI movement styles: following a patrol path, or chasing.
/// </summary>
public enum AIStyle
{
	PATH_PATROL,
	CHASE
}
