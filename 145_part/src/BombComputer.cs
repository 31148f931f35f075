/*
 * Models a device with a power flag whose job prints two lines and then always throws.
 */
using System;

public class BombComputer
{
  private bool power;

  public void powerOn(){
    power = true;
    Console.WriteLine("!!!!폭발물컴퓨터전원 ON.!!!!");
  }
  public void powerOff(){
    power = false;
    Console.WriteLine("!!!!폭발물컴퓨터전원 OFF!!!!");
  }
  public void processJob(){
    Console.WriteLine("!!!! 작업처리 1 !!!!");
    Console.WriteLine("!!!! 작업처리 2 !!!!");
    // Power stays true at this point unless the caller switches it off.
    throw new Exception("@!@#곧 폭발합니다.!@#$");
  }
}
