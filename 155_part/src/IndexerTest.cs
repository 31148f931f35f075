/*
 * Wraps an ArrayList in an integer indexer, then fills three slots in order and writes one past
 * the end.
 */
using System;
using System.Collections;

class SimpleIndexer
{
	public object this[int index]{
		get{		
			if(index > -1 & index < lname.Count) return lname[index];
			else return null;
		}
		// Setting at index Count appends, so slots can only grow one at a time.
		set{
			if(index > -1 & index < lname.Count) lname[index] = value;
			else if(index == lname.Count) lname.Add(value);
			else Console.WriteLine("sid["+index+"] : 입력 범위 초과 에러!!");
		}
	}
	ArrayList lname = new ArrayList();
}
class IndexerTest{
	public static void Main(){
		SimpleIndexer sid = new SimpleIndexer();
		sid[0]= "hong";
		sid[1]= "kim";
		sid[2]= "sung";
		Console.WriteLine("----getting----");
		Console.WriteLine(sid[0]);
		Console.WriteLine(sid[1]);
		Console.WriteLine(sid[2]);
		// With Count at 3, index 10 is neither in range nor next, so only the error prints.
		sid[10] = "park";
	}
}
