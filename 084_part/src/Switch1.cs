using System;

class Switch1{
public static void Main(){
/*
* switch문은 변수나 연산의 결과에 따라 경로를 선택한다는 점에서
* if문과 비슷하다. 그러나 switch문은 비교연산을 수행할 수 없다.
* 조건식이 아니라는 말이다.
*/

int a = 2;
int b = a;

// Only case 2 runs here, since b always holds 2.
switch(b){
case 1 :
Console.WriteLine("btn이 1일 경우");
// C# forbids falling through to the next case, so each section ends in break.
break;
case 2:
Console.WriteLine("btn이 2일 경우");
break;
case 3:
Console.WriteLine("btn이 3일 경우");
break;
default :
Console.WriteLine("btn이 1,2,3이 아닐 경우 ");
break;
}
}

}
