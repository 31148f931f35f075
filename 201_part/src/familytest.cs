/// <summary>
/// Holds three names and treats two instances as equal when their father and mother names match.
/// FamilyTest builds three instances, then prints their pairwise Equals results and their hash
/// codes.
/// </summary>
internal class Family
{
    private string fatherName;
    private string motherName;
    private string yourName;

    public Family(string fName, string mName, string yName)
    {
        fatherName = fName;
        motherName = mName;
        yourName = yName;
    }

    public override bool Equals(object obj)
    {
        Family f = (Family)obj;
        // The third name plays no part, so objects that differ only there compare equal.
        return (fatherName == f.fatherName) && (motherName == f.motherName);
    }
}
internal class FamilyTest
{
    public static void Main()
    {
        Family f = new Family("홍길동", "김삼월", "홍수칠");
        Family f1 = new Family("홍길동", "김이월", "홍수왕");
        Family f2 = new Family("홍길동", "김이월", "홍수현");

        System.Console.WriteLine("아버지와 어머니의 이름이 같으면 가족으로 인정합니다.^^");
        // f and f1 share the father but differ in mother, so this prints False.
        System.Console.WriteLine("f, f1의 비교? --> {0}", f.Equals(f1));
        // f1 and f2 match on both parents, so this prints True even though their third names
        // differ.
        System.Console.WriteLine("f1, f2의 비교? --> {0}", f1.Equals(f2));

        System.Console.WriteLine();
        System.Console.WriteLine("f의 해시코드 -->{0}", f.GetHashCode());
        System.Console.WriteLine("f1의 해시코드 -->{0}", f1.GetHashCode());
        System.Console.WriteLine("f2의 해시코드 -->{0}", f2.GetHashCode());

    }
}
