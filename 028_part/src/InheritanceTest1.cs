/// <summary>
/// Main creates a Father, printing both constructor greetings, then calls inherited and own
/// methods.
/// </summary>
public class InheritanceTest1
{
    public static void Main()
    {
        Father father = new Father();
        father.SayGrandFather();
        father.SayFather();
    }
}
