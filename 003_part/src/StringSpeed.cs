/// <summary>
/// Times 50,000 one-character appends by string concatenation, then by StringBuilder, and prints
/// each elapsed wall-clock time in whole milliseconds.
/// </summary>
internal class StringSpeed {
    public static void Main() {
        System.DateTime start;
        System.TimeSpan ts;

        string temp = "";
        start = System.DateTime.Now;
        int i;
        // Each += builds a new string that copies all prior characters, so the total copying grows
        // quadratically with the count.
        for (i = 0; i < 50000; i++)
            temp += "H";

        ts = System.DateTime.Now - start;
        System.Console.WriteLine("String : {0}",
            (long)ts.TotalMilliseconds);

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        start = System.DateTime.Now;
        for (int j = 0; j < 50000; j++)
            sb.Append("H");

        ts = System.DateTime.Now - start;
        System.Console.WriteLine("StringBuilder : {0}",
            (long)ts.TotalMilliseconds);
    }
}
