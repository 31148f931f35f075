// CheckedOverflow3.cs
class CheckedOverflow3
{
    public static void Main()
    {
        System.Console.WriteLine("1. 프로그램 시작");

        byte a = 255, b = 2;
        int c = 0;

        try {
            try {
                // a+b is computed as int 257, so the checked cast to byte throws OverflowException
                // and c is never assigned.
                c = checked ((byte)(a+b));
            }
            catch (System.OverflowException e) {
                System.Console.WriteLine("2. " + e);
            }
        }
        finally {
            // The finally block runs after the inner catch, so this prints 0.
            System.Console.WriteLine("3. z= " + c);
        }

        System.Console.WriteLine ("4. 프로그램 종료");
    }
}
