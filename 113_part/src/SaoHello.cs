/*
 * Remotable greeter whose constructor, SayHello and finalizer each write a console line.
 */
using System;

public class SaoHello : MarshalByRefObject{
public SaoHello() {
	Console.WriteLine("SaoHello 생성자 호출");
}
public string SayHello(string name) {
	Console.WriteLine("SaoHello의 SayHello() 메서드 호출, 매개변수:{0}",name);
	// A null name concatenates as an empty string.
	return "안녕하세요!  [" + name + "] 님";
}
~SaoHello() {
	Console.WriteLine("SaoHello 소멸자 호출");
}
}
