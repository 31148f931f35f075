/*
 * Shows that MemberwiseClone copies shallowly: Main clones a Child, then prints whether the copy
 * and its reference-typed fields are the same objects as the original's.
 */
using System;

class Top
{
    public int a=100;
    public int b=200;

}

class Child
{
    public int age=10;
    public object height=20;
    public Top grand=new Top();

    public Child Copy(){
        return (Child)MemberwiseClone();
    }
}

class MemberwiseCloneTest
{
    public static void Main(){
        Child c1=new Child();
        Child c2=c1.Copy();
        
        // Prints False, because the clone is a new object.
        Console.WriteLine(ReferenceEquals(c1,c2));
        // Prints True: the boxed 20 in height is copied as a reference, not boxed again.
        Console.WriteLine(ReferenceEquals(c1.height,c2.height));
        Console.WriteLine(ReferenceEquals(c1.grand,c2.grand));
    }
}
