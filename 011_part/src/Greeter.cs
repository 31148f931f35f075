/// <summary>
/// Holds static name and age values and returns a fixed greeting.
/// </summary>
public class Greeter
{
    public static string name = "alex";
    public static int age = 20;
    
     /// <summary>
     /// Ignores name and age and always returns the same constant text.
     /// </summary>
     public string sayHello() {
        return "Hello Library";
    }
}
