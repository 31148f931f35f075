/// <summary>
/// Prints an enum cast from an unnamed integer, then a named member, each with its number.
/// </summary>
enum SignFlag
{
   black,
   yellow,
   green,
   blue,
   red
};
class EnumTest1
{
 public static void Main()
 {
   // No member equals 100, yet the cast succeeds and prints 100=100.
   SignFlag flag = (SignFlag) 100;
   System.Console.WriteLine("{0}={1}",flag,(int)flag);
   // Members count from zero, so this prints blue=3.
   flag = SignFlag.blue;
   System.Console.WriteLine("{0}={1}",flag,(int)flag);
 }
}
