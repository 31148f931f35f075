/// <summary>
/// Prints whether the fixed value 2 is one of 1, 2 or 3.
/// </summary>
internal class Switch1 {
	public static void Main() {
		System.Int32 btn = 2;
		switch (btn)
		{
			// Empty cases 1 and 2 share case 3's branch.
			case 1:
			case 2:
			case 3:
				System.Console.WriteLine("btn이 1, 2, 3일 경우");
				break;
			default:
				System.Console.WriteLine("btn이 1,2,3이 아닐 경우 ");
				break;
		}
	}
}
