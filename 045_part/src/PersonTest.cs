/// <summary>
/// Builds a Person from the aaa.bbb.ccc namespace, assigns its age, height and weight fields
/// directly, then prints each with a label.
/// </summary>
public class PersonTest
{
    public static void Main()
    {
        aaa.bbb.ccc.Person person1 = new aaa.bbb.ccc.Person();
        person1.age = 20;
        person1.height = 170;
        person1.weight = 72.5F;
        System.Console.WriteLine("age:{0}", person1.age);
        System.Console.WriteLine("height:{0}", person1.height);
        System.Console.WriteLine("weight:{0}", person1.weight);
    }
}
