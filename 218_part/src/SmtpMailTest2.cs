using System;
using System.Net.Mail;

public class SMTPMailTest2
{
    public static void Main()
    {
        try
        {
            // Any failure after this point, including a malformed address, is caught below and
            // printed.
            MailAddress ma = new MailAddress("admin@sender.example", "관리자");
            MailAddress ma2 = new MailAddress("recipient@mail.example", "홍길동");
            // The display names above are sent in the From and To headers alongside the addresses.
            MailMessage mm = new MailMessage(ma, ma2);
            mm.Subject = "프로그램 작성 메시지";
            mm.Body = "MailMessage를 사용하고 파일을 첨부해서 보내는 " + "이메일입니다.";
            // Maps the file chosen into a variable
            string attachmentPath = "c:\\csharp\\chap12\\a.txt";
            // Make attachment
            Attachment attachment = new Attachment(attachmentPath, "application/octet-stream");
            // Put an attach to the message
            mm.Attachments.Add(attachment);

            // Smtp client declaration.
            SmtpClient client = new SmtpClient(); // host and port: mailSettings in the .exe.config

            // Send
            client.Send(mm);            // sending....

            Console.WriteLine("메일 전송을 완료 했습니다.");
        }
        catch (Exception ex)
        {
            // ToString prints the exception type, message, any inner exceptions and the stack
            // trace, so SMTP errors and a missing attachment file both show in full.
            Console.WriteLine(ex.ToString());
        }
    }
}
