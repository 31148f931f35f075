using System;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Services;
using System.Runtime.Remoting;

public class SHello : MarshalByRefObject
{
	public SHello()
	{
		Console.WriteLine("생성된 시간:" + DateTime.Now.TimeOfDay);
	}

	public override Object InitializeLifetimeService()
	{
		ILease lease = (ILease)base.InitializeLifetimeService();

		//임대 인터페이스가 초기화 될 때나 새로운 초기값들이 할당 되었을 때만
		if (lease.CurrentState == LeaseState.Initial)
		{
			// Each remote call tops the lease up to at least 5 seconds remaining; idle for 20
			// seconds after creation and the object is disconnected.
			lease.InitialLeaseTime = TimeSpan.FromSeconds(20.0); //임대 초기 시간은 20초로
			lease.SponsorshipTimeout = TimeSpan.FromSeconds(5.0); //보증이 끝나기 전 응답을 기다리는 시간 5초
			lease.RenewOnCallTime = TimeSpan.FromSeconds(5.0); //호출되면 5초 증가
		}
		return lease;
	}

	public string SayHello()
	{
		// Calling base.InitializeLifetimeService again returns this object's existing lease, so
		// CurrentLeaseTime reflects the time left, including any RenewOnCallTime extension.
		ILease lease = (ILease)base.InitializeLifetimeService();
		string str = "SayHello()  남은 임대시간=" + lease.CurrentLeaseTime;
		Console.WriteLine(str + " 현재시간:" + DateTime.Now.TimeOfDay);
		return str;
	}

}

/// <summary>
/// Tracking handler methods run for every object passing through remoting, not only SHello.
/// </summary>
public class STracking : ITrackingHandler
{
	public void MarshaledObject(Object obj, ObjRef or)
	{
		//object가 직렬화 될 때 호출된다.
		Console.WriteLine("MarshaledObject " + obj.ToString());
	}
	public void DisconnectedObject(Object obj)
	{
		//객체의 연결이 끊어졌을 때 호출된다.
		Console.Write("Disconnected " + obj.ToString());
		Console.WriteLine(" 현재시간:" + DateTime.Now.TimeOfDay);
	}
	public void UnmarshaledObject(Object obj, ObjRef or)
	{
		//역직렬화가 일어날 때 호출된다.
		Console.WriteLine("UnmarshaledObject " + obj.ToString());
	}
}
