/// <summary>
/// Prints how value equality and reference identity differ for nulls, ints, string literals and
/// plain objects.
/// </summary>
class EqualsTest {
    public static void Main() {
        object a = null;
        object b = null;
        System.Console.WriteLine(object.Equals(a, b));
        System.Console.WriteLine(object.ReferenceEquals(a, b));

        int c = 1000, d = 1000;
        System.Console.WriteLine(c.Equals(d));
        System.Console.WriteLine(object.Equals(c, d));
        // Each int is boxed separately, so this prints False despite equal values.
        System.Console.WriteLine(object.ReferenceEquals(c, d));

        string e = "hello";
        string f = "hello";
        System.Console.WriteLine(e.Equals(f));
        System.Console.WriteLine(object.Equals(e, f));
        // Identical literals share one interned instance, so this prints True.
        System.Console.WriteLine(object.ReferenceEquals(e, f));

        object g = new object();
        object h = new object();
        object i = h;
        // Default Equals compares references, so two new objects print False.
        System.Console.WriteLine(g.Equals(h));
        System.Console.WriteLine(object.Equals(i, h));
        System.Console.WriteLine(object.ReferenceEquals(i, h));
    }
}
