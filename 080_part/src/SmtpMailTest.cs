/*
 * Sends one plain-text mail through SmtpClient, then prints either a confirmation or the
 * exception's full text.
 */
using System;
using System.Net.Mail;

class SmtpMailTest
{
	public static void Main()
	{
		// Any failure from SmtpClient or Send is caught and printed to the console, so the program
		// does not crash.
		try
		{				
			string FromEMail = "admin@sender.example";
			string ToEMail = "user@recipient.example";				
			string Subject = "메일로 인사드립니다.";
			string MailBody = "안녕하십니까? 이 메일은 프로그램에서 작성해서 보내는 메일입니다.";

			SmtpClient smtp = new SmtpClient(); // host and port: mailSettings in the .exe.config
			smtp.Send(FromEMail, ToEMail, Subject, MailBody);
			Console.WriteLine("메일 전송을 완료 했습니다.");

		}
		catch(Exception ex)
		{
			Console.WriteLine(ex.ToString());
		}
	}
}
