/*
 * Configures .NET Remoting from the file in args[0], then serves until Enter is pressed.
 */
using System;
using System.Runtime.Remoting;

public class CHelloServer
{
	public static int Main( string[] args )
	{	
		RemotingConfiguration.Configure( args[0], false );

		Console.WriteLine( args[0] + " 구성파일 테스트" ) ;
		Console.WriteLine( "서버를 멈추려면 Enter를 누르세요!" );
		// Blocking here keeps the process and its remoting channels alive.
		Console.ReadLine();
		return 0;
	}
}
