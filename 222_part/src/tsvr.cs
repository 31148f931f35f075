/*
 * Shows the two ways .NET Remoting can return an object. THello is itself remotable and hands out
 * a MarshalSample, which crosses an app domain boundary as a proxy, so its sum runs where the
 * object was created. It also hands out a SerialSample, which is serialized and copied, so its sum
 * runs in the caller. Once registered with TrackingServices, MyTracking logs each marshal,
 * unmarshal and disconnect event with its URI, type and time.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Services;

public class THello : MarshalByRefObject
{
   public THello()
   {
      Console.WriteLine("THello 생성자 호출");
   }


   public MarshalSample GetMarshalSample()
   {
      Console.WriteLine("THello GetMarshalSample() 호출");
      MarshalSample ms= new MarshalSample();
      return ms;
   }

   public SerialSample GetSerialSample()
   {
      Console.WriteLine("THello GetSerialSample() 호출");
      SerialSample ss = new SerialSample();
      return ss;
   }
}

public class MarshalSample : MarshalByRefObject
{
   public MarshalSample()
   {
      Console.WriteLine("MarshalSample의 생성자 호출");
   }

   public string sum(int a, int b, int c)
   {
      Console.WriteLine("MarshalSample의 sum() 호출");
      // The parentheses make a+b+c add as integers before the concatenation. Without them each
      // value would be appended as text, so 1, 2, 3 would give "123" instead of "6".
      return "MarshalSample의 sum() = " +(a+b+c);
   }
}

[Serializable]
public class SerialSample
{
   public SerialSample()
   {
      Console.WriteLine("SerialSample의 생성자 호출");
   }

   public string sum(int a, int b, int c)
   {
      Console.WriteLine("SerialSample의 sum() 호출");
      return "SerialSample의 sum() = " +(a+b+c);
   }
}

public class MyTracking:ITrackingHandler
{
   public void MarshaledObject(object obj, ObjRef or)
   {
      Console.WriteLine("Marshaled URI="+or.URI);
      Console.WriteLine("Marshaled Type="+or.TypeInfo.TypeName);
      Console.WriteLine("Marshaled Time="+DateTime.Now.TimeOfDay);
   }

   public void DisconnectedObject(object obj)
   {
      Console.WriteLine("Disconnected "+obj.ToString());
      Console.WriteLine("Disconnected Time="+DateTime.Now.TimeOfDay);
   }

   public void UnmarshaledObject(object obj, System.Runtime.Remoting.ObjRef or)
   {
      Console.WriteLine("UnMarshaled  URI ="+or.URI);
      Console.WriteLine("UnMarshaled  Type="+or.TypeInfo.TypeName);
      Console.WriteLine("UnMarshaled Time="+DateTime.Now.TimeOfDay);
   }
}
