/*
 * Copies an int array into an ArrayList and, through its IList view, adds, removes, inserts,
 * searches and clears it, printing count and contents after each step.
 */
using System;
using System.Collections;

public class IListTestExample
{
    public static void Print(string info, ICollection c)
    {
        Console.Write("{0} 요소갯수:{1}\t", info, c.Count);
        foreach (var i in c)
        {
            Console.Write("{0} ", i);
        }
        Console.WriteLine();
    }
    public static void Main()
    {
        int[] ar = { 0, 1, 2, 3, 4 };

        ArrayList ar_list = new ArrayList(ar);
        IList temp_list = ar_list;

        Print("1. list 데이터 목록->", temp_list);

        temp_list.Add(5);
        Print("2. 데이터를 추가-> ", temp_list);

        temp_list.RemoveAt(2);
        Print("3. 인덱스[2]의 데이터를 삭제->", temp_list);

        // Remove matches by value, not index, so 0 1 3 4 5 becomes 0 1 4 5.
        temp_list.Remove(3);
        Print("4. 인덱스[3]의 데이터를 삭제->", temp_list);

        temp_list.Insert(1, 7);
        Print("5. 인덱스[1]에 데이터를 삽입->", temp_list);

        Console.WriteLine("6. 데이터 10이 존재하나?:[{0}]", temp_list.Contains(10));
        // After inserting 7 the list is 0 7 1 4 5, so this prints 3.
        Console.WriteLine("7. 데이터 4의 위치는?:[{0}]", temp_list.IndexOf(4));

        temp_list.Clear();
        Print("8. 데이터 전부 삭제 후:", temp_list);
    }
}
