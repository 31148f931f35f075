/*
 * Contrasts a local variable that hides field i with code that writes the field itself.
 */
using System;

class ValueHide{
	private int i=0;

	void MethodA(){
	// This local shadows the field, so the field stays 0.
	int i = 1000;
		Console.WriteLine("MethodA() i="+i);
	}
		
	void MethodB(){
		this.i=2000;
		// With no local declared here, i reads the field just set.
		Console.WriteLine("MethodB() i="+i);
	}

	public static void Main(){
		ValueHide hid = new ValueHide();
		hid.MethodA();
		hid.MethodB();
	}
}
