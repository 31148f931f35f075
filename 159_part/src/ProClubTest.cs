/*
 * Fills a Club with four members, then passes MyDisplay to its DisplayMember as a DisplayCallback
 * delegate, which fixes how a member is printed.
 */
using System;
using org.rentator;

class ProClubTest
{
    public static void MyDisplay(Member m)
    {
        // For the first member this prints "홍길동1:[1467-1789]".
        Console.WriteLine(m.name + ":[" + m.phone + "]");
    }

    public static void Main()
    {
        Club club = new Club();
        club.AddMember(new Member("홍길동1", "1467-1789"));
        club.AddMember(new Member("홍길동2", "2467-2789"));
        club.AddMember(new Member("홍길동3", "3467-3789"));
        club.AddMember(new Member("홍길동4", "4467-4789"));
        club.DisplayMember(new DisplayCallback(MyDisplay));
    }
}
