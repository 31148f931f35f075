/// <summary>
/// Reads one object back from binaryserial.dat with BinaryFormatter, then closes the file and
/// prints a console message.
/// </summary>
public class DeSerializationTest2 {
    public static void Main() {
        var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
        // FileMode.Open requires the file to exist already, or this constructor throws.
        var stream = new System.IO.FileStream("binaryserial.dat", System.IO.FileMode.Open);

        object t = formatter.Deserialize(stream);
        stream.Flush(); stream.Close();
        System.Console.WriteLine("binaryserial.dat 파일로 Top t를 직렬화");
    }
}
