/// <summary>
/// Declares no members, so it behaves exactly as EdibleObject.
/// </summary>
public class Powerup : EdibleObject
{
}
