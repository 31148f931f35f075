/*
 * Defines an attribute that carries a message, tags a class, its field and its method with it,
 * then reads the messages back by reflection. Main looks the class up by name and checks the
 * class, its public fields and its public methods in turn, so output runs class, field, method.
 */
using System;
using System.Reflection;

public class AppleAttribute : Attribute
{
    string msg;
    public AppleAttribute(string msg) => this.msg = msg;
    public string GetMsg() => msg;
}

[Apple("사과를 위한 클래스입니다.")]
public class AppleStore
{
    [Apple("사과의 개수 나타내는 필드입니다.")]
    public int count = 5;

    [Apple("사과의 개수를 리턴하는 함수입니다.")]
    public int GetCount() => count;
}

public class AppleAttrInfoTest
{
    public static void Main()
    {
        // A bare type name resolves here because AppleStore sits in the global namespace of this
        // assembly.
        Type t = Type.GetType("AppleStore");
        foreach (System.Attribute attr in t.GetCustomAttributes(true))
        {
            AppleAttribute aa = attr as AppleAttribute;

            if (aa != null)
                Console.WriteLine(aa.GetMsg());
        }

        FieldInfo[] fields = t.GetFields();

        foreach (FieldInfo fi in fields)
        {
            foreach (System.Attribute attr in fi.GetCustomAttributes(true))
            {
                AppleAttribute aa = attr as AppleAttribute;
                if (aa != null)
                    Console.WriteLine(aa.GetMsg());
            }
        }
        // Public methods include those inherited from object, such as ToString; they carry no
        // AppleAttribute, so only GetCount's message prints.
        MethodInfo[] methods = t.GetMethods();
        foreach (MethodInfo mi in methods)
        {
            foreach (System.Attribute attr in mi.GetCustomAttributes(true))
            {
                AppleAttribute aa = attr as AppleAttribute;
                if (aa != null)
                    Console.WriteLine(aa.GetMsg());
            }
        }
    }
}
