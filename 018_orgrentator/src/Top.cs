/*
 * Prints a fixed greeting that names Top in org.rentator.
 */
using System;

namespace org.rentator
{
	public class Top
	{
		public void sayHello()
		{
			Console.WriteLine("Hello, This is Top in org.rentator.");
		}
	}
}
