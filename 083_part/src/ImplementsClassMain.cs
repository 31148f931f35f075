using System;

class ImplementsClassMain
{
    public static void Main()
    {
        ImplementsClass clsObject = new ImplementsClass();
        // The conversion always succeeds because ImplementsClass implements IMyInterface.
        IMyInterface itfObject = clsObject;

        itfObject.IProperty = 1000;
        Console.WriteLine("Interface의 Property : " + itfObject.IProperty);
    }
}
