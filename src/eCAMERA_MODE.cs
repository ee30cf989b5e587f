/// <summary>
/// Camera modes: FreeHand is zero and therefore the default value.
/// </summary>
public enum eCAMERA_MODE
{
    FreeHand,
    Static
}
