/// <summary>
/// Static constructor sets shared sInt to 10 and prints it before first use; InitSint overwrites it
/// later.
/// </summary>
internal class StaticConst
{
    public static int sInt;

    static StaticConst()
    {
        StaticConst.sInt = 10;
        System.Console.Write("sInt=" + StaticConst.sInt + " : static생성자!!!");
    }

    public static void InitSint(int a)
    {
        StaticConst.sInt = a;
    }
}
