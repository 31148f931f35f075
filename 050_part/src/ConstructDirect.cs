/// <summary>
/// Stores a name, address and age, set by the constructor or SetList; Main builds one instance and
/// prints them as one line.
/// </summary>
public class ConstructDirect
{
    string name = null;
    string address = null;
    int age = 0;
    public ConstructDirect(string sname, string saddress, int sage)
    {
        name = sname;
        address = saddress;
        age = sage;
    }
    public void SetList(string sname, string saddress, int sage)
    {
        this.name = sname;
        this.address = saddress;
        this.age = sage;
    }
    public string GetList()
    {
        // Two spaces precede the address, three the age; a null string adds nothing.
        return name + "  " + address + "   " + age;
    }
    public static void Main()
    {
        ConstructDirect list = new ConstructDirect("홍길동", "서울시 중구", 25);
        string sinfo = list.GetList();
        System.Console.WriteLine(sinfo);
    }
}
