/*
 * Builds one Child from a three-level class chain, then calls a method declared at each level
 * through that single object.
 */
using System;

    public class GrandFather
    {
        public GrandFather() => Console.WriteLine("I am a GrandFather");

        public void SayGrandFather() => Console.WriteLine("SayGrandFather()");
    }

    public class Father : GrandFather
    {
        public Father() => Console.WriteLine("I am a Father");

        public void SayFather() => Console.WriteLine("SayFather()");
    }

    public class Child : Father
    {
        public Child() => Console.WriteLine("I am a Child");

        public void SayChild() => Console.WriteLine("SayChild()");
    }

    public class InheritanceTest2
    {
        public static void Main()
        {
            // Base constructors run first, so this prints the GrandFather line, then Father, then
            // Child.
            var child = new Child();

            child.SayGrandFather();
            child.SayFather();
            child.SayChild();
        }
    }
