using System;

class Root
{
    public void Call() => Console.WriteLine("Root Call()");
}
class Sub : Root 
{
    /// <summary>
    /// Private, so callers through LastSub still reach Root.Call.
    /// </summary>
    void Call() => Console.WriteLine("Sub Call()");    
}
class LastSub : Sub {
}
class MethodHide2
{
    public static void Main()
    {
        // Sub's Call is private, so from here the call binds to Root.Call and prints "Root Call()".
        var subObj = new LastSub();
        subObj.Call();
    }
}
