/*
 * Two Shape subclasses each print their own console line from draw; Main calls both, circle first.
 */
using System;

public abstract class Shape
{
    /// <summary>
    /// Abstract, so every concrete subclass must supply its own override.
    /// </summary>
    public abstract void draw();
}

public class Circle : Shape
{
    public override void draw() => Console.WriteLine("원을 그립니다");
}

public class Rect : Shape
{
    public override void draw() => Console.WriteLine("사각형을 그립니다");
}

public class ShapeTest
{
    public static void Main()
    {
        Circle circle = new Circle();
        Rect rect = new Rect();
        circle.draw();
        rect.draw();
    }
}
