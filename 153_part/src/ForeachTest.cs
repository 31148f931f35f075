class ForeachTest {
    // Foreach statement.
    public static void Main() {
        int [] arrayOfInt = new int [10];
        // Each slot holds its own index, so output reads 0 to 9.
        for (int i = 0; i < 10; i++) {
            arrayOfInt[i] = i;
        }
        // When the compiler sees a foreach over arrayOfInt
        // it will generate something corresponding to
        int scoreAgain;
        // The copy keeps iteration on the original array even if arrayOfInt is reassigned inside
        // the loop body.
        int [] scoreArray = arrayOfInt; // Always generated.
        int index = 0; // Inserted when "in" is seen in the code.
        while (index < scoreArray.Length) { // Translation of "in" step.
           scoreAgain = scoreArray[index]; // The {int scoreAgain}.
           System.Console.Write("{0}\t", scoreAgain); // {embedded-statement}.
           index++; // The {iteration-statement}.
        }
        // End of the generated translation.
    }
}
