/// <summary>
/// Prints, for each of two new instances, its hash code followed by the shared fixed name.
/// </summary>
class TopThis 
{
	string name = "홍길동";
	
	public void printName()
	{
		System.Console.Write(this.GetHashCode() + ":");
		System.Console.WriteLine(name);
	}
	
	public static void Main() 
	{
		TopThis first = new TopThis();
		first.printName();
		
		// A separate instance, so its printed hash code usually differs from the first.
		TopThis second = new TopThis();
		second.printName();
	}
}
