/// <summary>
/// Implements an interface indexer over an ArrayList that reads null out of range and grows only by
/// appending; Main fills slots 0 to 2, prints them, then tries slot 10.
/// </summary>
public interface SimpleInterface
{
	object this[int index] {get; set;}
}
 
public class SimpleIndexer : SimpleInterface
{
	System.Collections.ArrayList lname = new System.Collections.ArrayList();

	public object this[int index]
	{
		get {
			if (index>-1 & index < lname.Count) 
				return lname[index];
			else
				return null;
		}
		set {
			if (index>-1 & index < lname.Count) 
				lname[index] = value;
			else if (index==lname.Count) 
				lname.Add(value);
			else
				System.Console.WriteLine("sid[" + index + "] : 입력 범위 초과 에러!!");
		}
	}
}	

class InterfaceIndexerTest
{
	public static void Main()
	{
		SimpleIndexer sid;
		sid = new SimpleIndexer();
		sid[0] = "hong";
		sid[1] = "kim";
		sid[2] = "sung";
		System.Console.WriteLine(sid[0]);
		System.Console.WriteLine(sid[1]);
		System.Console.WriteLine(sid[2]);
		// Count is 3, so index 10 only prints the range error.
		sid[10] = "park";
	}
}
