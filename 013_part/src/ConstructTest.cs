using System;

/// <summary>
/// Holds one person's record; the constructor sets placeholder text, so GetList never sees the null
/// field initializers.
/// </summary>
public class ConstructTest{
	// member field를 선언한다.
	string name=null;
	string address=null;
	int age=0;

	// 사용자의 인적사항을 초기화 하는 생성자 
	public ConstructTest(){
		name="이름없음";
		address="주소없음";
		age=0;
	}
	// 사용자의 인적 사항을 인자의 이름별로 새로운 값으로 설정한다. 
	public void SetList(string sname,string saddress,int sage){
		name=sname;
		address=saddress;
		age=sage;
	}
	// 현재 저장된 사람의 이름, 주소, 나이를 얻어온다.  
	public string  GetList(){
		string msg;
		// Concatenation turns a null name or address into empty text, and age prints as its
		// decimal number.
		msg=name+"  "+address+"   "+age;
		return msg;
	}
	public static void Main(){
		ConstructTest ptest=new ConstructTest();
		string itemlist=ptest.GetList();
		Console.WriteLine(itemlist);
		// 인적 사항을 설정한다. 
		ptest.SetList("홍길동","서울시 중구",25);
		itemlist=ptest.GetList();
		Console.WriteLine(itemlist);
	}
}
