public class BinaryRWTest 
{
	public static void Main()
	{
		//write a xmpl. file
		System.IO.FileStream fs = 
			new System.IO.FileStream ("brw.dat", 
				System.IO.FileMode.Create);
		System.IO.BinaryWriter bw = new System.IO.BinaryWriter (fs);
		//the ints we will write as a way of testing
		int[] ints = new int[]{0, 1, 2, 3, 4};
		for (int i = 0; i < ints.Length; i++)
		{
			bw.Write (ints[i]);
		}
		// Closing the writer flushes buffered bytes to brw.dat before the reopen.
		bw.Close();
		//open the file for reading
		System.IO.FileStream fs2 = 
			new System.IO.FileStream ("brw.dat", 
				System.IO.FileMode.Open,
				System.IO.FileAccess.Read);
		System.IO.BinaryReader br = new System.IO.BinaryReader (fs2);
		for (int i = 0; i < ints.Length; i++)
		{
			// Reads exactly as many Int32 values as were written; one more read would hit end of
			// file and throw.
			System.Console.Write(br.ReadInt32() + " \t");
		}
		br.Close();
	}
}
