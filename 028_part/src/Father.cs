/// <summary>
/// Derives from GrandFather, so constructing it prints the GrandFather line before its own.
/// </summary>
public class Father : GrandFather
{
    public Father() => System.Console.WriteLine("I am a Father");
    public void SayFather() => System.Console.WriteLine("SayFather()");
}
