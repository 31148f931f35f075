/// <summary>
/// Base class whose constructor greeting prints first whenever a Father is created.
/// </summary>
public class GrandFather
{
    public GrandFather() => System.Console.WriteLine("I am a GrandFather");
    public void SayGrandFather() => System.Console.WriteLine("SayGrandFather()");
}
