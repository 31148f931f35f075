using System;
using System.Linq;
using System.Text;

namespace 문자열빌더
{
    class StBuilder
    {
        public static void Main()
        {
            System.Text.StringBuilder Test = new System.Text.StringBuilder("Hello");
            System.Console.WriteLine("문자열: {0}", Test);
            // StringBuilder does not override GetHashCode, so the printed hash stays the same
            // after every later change; only capacity and length move.
            System.Console.WriteLine("해시코드:{0}, 전체공간:{1}, 문자열 길이:{2} ", Test.GetHashCode(), Test.Capacity, Test.Length);
            Test.Append(" World!!!!!!!"); //문자열 끝에 “World” 문자열을 더함
            System.Console.WriteLine("Append후 문자열: {0}", Test);
            System.Console.WriteLine("해시코드:{0}, 전체공간: {1},문자열 길이:{2} ", Test.GetHashCode(), Test.Capacity, Test.Length);
            // This only grows the buffer; Length stays 18.
            Test.EnsureCapacity(100); //전체공간을 최소 100으로 확보
                                      //StringBuilder 개체는 문자를 추가하고 삭제할 수 있으므로 항상 
                                      //변경될 수 있습니다. 따라서, 문자열을 연결하거나 문자열에서 
                                      //문자를 삭제할 때는 StringBuilder를 사용하는 것이 좋습니다.

            Test[0] = 'Y'; //H -> Y
            // Index 6 is the 'W' only because " World" was appended after the five letters of
            // "Hello"; an index at or past Length throws.
            Test[6] = 'P'; // W -> P
            System.Console.WriteLine("H->Y, Y->P 변경: {0}", Test.ToString());
            System.Console.WriteLine("해시코드:{0}, 전체공간:{1}, 문자열 길이:{2}, 최대 가능공간:{3} ", Test.GetHashCode(), Test.Capacity, Test.Length, Test.MaxCapacity);
        }
    }
}
