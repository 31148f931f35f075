using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

public class SerializationTest {
    public static void Main() {
        // Top의 멤버를 설정
        Top t = new Top();
        t.Age = 20 ;
        t.Tel = "02-000-0000";
        t.Addr = "Seoul Korea";

        // Create empties an existing file, so no bytes of an earlier, longer record remain.
        FileStream fs = new FileStream("topserial.dat", FileMode.Create);

        // 이진 형식 포매터 객체를 설정
        BinaryFormatter bf = new BinaryFormatter();

        // 대상 객체를 파일로 직렬화
        bf.Serialize(fs, t);

        fs.Flush();
        fs.Close();

        Console.WriteLine("topserial.dat 파일로 Top t를 직렬화");
    }
}
