/*
 * Main creates one object whose finalizer prints a message only if the runtime finalizes it.
 */
using System;

// class 선언
public class DestructorTest {
    // Constructor
    public DestructorTest() {}

    // Destructor
    ~DestructorTest() {
        Console.WriteLine("나는 Destructor 입니다.");
    }

    public static void Main() {
        // The object is never used again, so its finalizer's timing is left to the garbage
        // collector.
        DestructorTest destructorTest = new DestructorTest();
    }
}
