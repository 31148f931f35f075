/*
 * One object implements InterB and InterC, and Main calls it through each interface type.
 */
using System;

class MultiInheritance : InterB, InterC
{
	public void a()
	    => Console.WriteLine("InterA_a()");

	public void b()
	    => Console.WriteLine("InterB_b()");

	public void c()
	    => Console.WriteLine("InterC_c()");
}

public class MultiInheritanceMain
{
	public static void Main()
	{
		MultiInheritance IA = new MultiInheritance();

		InterA A = IA;
		A.a();

		InterB B = IA;
		B.b();

		InterC C = IA;
		// Compiles because InterC inherits a from InterA; it prints InterA_a() a second time.
		C.a();
		C.c();
	}
}
