using System;
/// <summary>
/// Draw and Delete are virtual, so a call through a Shape-typed variable runs the override of the
/// object's runtime class, not this base body.
/// </summary>
class Shape
{
    public virtual void Draw() => Console.WriteLine("모양을 그립니다");
    public virtual void Delete() => Console.WriteLine("모양을 지웁니다");
}
class Circle : Shape
{
    public override void Draw() => Console.WriteLine("원을 그립니다");
    public override void Delete() => Console.WriteLine("원을 지웁니다");
    /// <summary>
    /// SayCircle is not part of Shape, so it can only be called through a variable typed Circle;
    /// the same holds for SayTriangle and SayRect.
    /// </summary>
    public void SayCircle() => Console.WriteLine("안녕하세요 원입니다");
}
class Triangle : Shape
{
    public override void Draw() => Console.WriteLine("삼각형을 하나, 둘, 셋, 그립니다.");
    public override void Delete() => Console.WriteLine("삼각형을 지웁니다");
    public void SayTriangle() => Console.WriteLine("안녕하세요 삼각형입니다");
}
class Rectangle : Shape
{
    public override void Draw() => Console.WriteLine("사각형을 원, 투, 쓰리, 포 그립니다.");
    public override void Delete() => Console.WriteLine("사각형을 지웁니다");
    public void SayRect() => Console.WriteLine("안녕하세요 사각형입니다");
}
public class UpcastingClassTest
{
    public static void Main()
    {
        Shape apple = new Shape();
        apple.Draw();
        apple.Delete();
        Console.WriteLine();
        Circle orange = new Circle();
        orange.Draw();
        orange.Delete();
        orange.SayCircle();
        Console.WriteLine();
        Triangle banana = new Triangle();
        banana.Draw();
        banana.Delete();
        banana.SayTriangle();
        Console.WriteLine();
        Rectangle peach = new Rectangle();
        peach.Draw();
        peach.Delete();
        peach.SayRect();
        Console.WriteLine();
        // A Circle stored in a Shape variable still prints Circle's Draw and Delete text, but
        // SayCircle cannot be called here without a cast.
        Shape animal1 = new Circle();
        animal1.Draw();
        animal1.Delete();
        Console.WriteLine();
        Shape animal2 = new Triangle();
        animal2.Draw();
        animal2.Delete();
        Console.WriteLine();
        // Rectangle's overrides run here as well, matching what peach printed above.
        Shape animal3 = new Rectangle();
        animal3.Draw();
        animal3.Delete();
    }
}
