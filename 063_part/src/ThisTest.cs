/*
 * Creates one instance and prints its fields twice, the second time after an extra heading line.
 */
using System;
public class ThisTest {
	private int number;
	private string name;
	public ThisTest(string name, int number) {
		// The parameters shadow the fields, so "this." is needed to assign the fields.
		this.name = name;
		this.number = number;
	}
	public void print() {
		Console.WriteLine("-- this를 이용한 멤버 테스트---");
		Console.WriteLine("name:" + name + " number:" + number);
	}
	public void myprint() {
		Console.WriteLine("-- this를 이용한 메서드 테스트---");
		print();
	}
	public static void Main() {
		ThisTest t_test = new ThisTest("홍길동", 20);
		t_test.print();
		t_test.myprint();
	}
}
