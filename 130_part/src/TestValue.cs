/*
 * Shows that assigning to an int parameter leaves the caller's variable unchanged.
 */
using System;
class TestValue {

		private static void CallByVal(int x) 
		{
			x = 10000;
		}
		public static void Main()
		{
			int a = 10;
			CallByVal(a);
			// Prints 10, since CallByVal changed only its copy.
			Console.WriteLine ("Call-By-Value: {0}", a);
		}
}
