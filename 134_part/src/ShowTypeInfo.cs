/*
 * Uses reflection on an instance of its own class to print its name, base type and the signatures
 * of its public constructors and methods.
 */
using System;
using System.Reflection;

public class ShowTypeInfo
{
    public void printShow() { }
    public static void Main()
    {
        try
        {
            ShowTypeInfo sample = new ShowTypeInfo();

            Type type = sample.GetType();

            Console.WriteLine("Class명     : {0}",  type);
            Console.WriteLine("SuperClass: {0}", type.BaseType);


            
            foreach (ConstructorInfo con in type.GetConstructors())
                Console.WriteLine(con.ToString());
            
            // Includes public methods inherited from Object, such as ToString and GetHashCode,
            // besides printShow and Main.
            foreach (MethodInfo meth in type.GetMethods())
                Console.WriteLine(meth.ToString());
            

        }
        catch(Exception e)
        {
            Console.WriteLine(e);
        }
    }
}
