using org.rentator;

/// <summary>
/// Bottom adds no members of its own; every behavior comes from Top in org.rentator.
/// </summary>
public class Bottom : Top
{
    public Bottom() : base()
    {
    }
}
