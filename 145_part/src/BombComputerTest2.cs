/*
 * Powers the device on, runs its failing job, and prints the caught message.
 */
using System;

public class BombComputerTest2{
  public static void Main(){
    BombComputer bc = new BombComputer();
    try{
      bc.powerOn();
      bc.processJob();
    } 
    catch(Exception e){
      Console.WriteLine("Message 속성: " + e.Message);
    }
    finally{
      // Runs whether or not processJob throws, so power ends false.
      bc.powerOff();
    }
  }
}
