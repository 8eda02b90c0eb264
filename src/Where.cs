/// <summary>
/// BaseMan.Where：0为U，1为E
/// </summary>
public enum Where
{
    U = 0,
    E = 1,
}
