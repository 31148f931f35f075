/// <summary>
/// Declares a read-write integer property that any implementing class must supply.
/// </summary>
interface IMyInterface
{
    int IProperty { get; set; }
}
