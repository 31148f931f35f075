/// <summary>
/// Implements the interface property through a plain private backing field, without validation.
/// </summary>
class ImplementsClass : IMyInterface
{
    private int iProperty;
    public int IProperty
    {
        get { return iProperty; }
        set { iProperty = value; }
    }
}
