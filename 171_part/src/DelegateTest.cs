/*
 * Binds one delegate type to an instance method and to a static method, then calls each with a
 * string.
 */
using System;
class Top{
	public static void StaticMethod(string str){
		Console.Write("Static Method입니다.!!\t");
		Console.WriteLine(str);
	}
	
		
	public void NormalMethod(string str){
		Console.Write("Normal Method입니다.!!\t");
		Console.WriteLine(str);
	}
}

delegate void TopDelegator(string str);

class DelegateTest{
	public static void Main(){
		Top top = new Top();
		// The delegate keeps top as its call target.
		TopDelegator normalDelegate = new TopDelegator(top.NormalMethod);
		normalDelegate("Pagewright");
		
		TopDelegator staticDelegate = new TopDelegator(Top.StaticMethod);
		staticDelegate("소설같은 C#");
	}
}
