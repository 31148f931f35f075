/*
 * Defines an exception that carries a nickname besides its message, then throws and catches one to
 * print its message, stack trace, custom ToString text and nickname.
 */
using System;

public class UserException: ApplicationException {
  string nickname;

  /// <summary>
  /// Leaves nickname null, so getUserName returns null for exceptions built this way.
  /// </summary>
  public UserException() {
  }

  public UserException(string str, string nickname): base(str) {
    this.nickname = nickname;
  }

  public string getUserName() {
    return nickname;
  }

  /// <summary>
  /// Replaces the default text, so the output holds only the prefix and Message, without the type
  /// name or stack trace.
  /// </summary>
  public override string ToString() {
    return "메시지:" + Message;
  }
}

public class UserExceptionTest {
  public static void Main() {
    try {
      throw new UserException("아이고 에러가 났네요!!!", "sampleuser");
    } catch (UserException e) {
      Console.WriteLine("1.Message속성: " + e.Message);
      Console.WriteLine("2.Trace속성: " + e.StackTrace);
      Console.WriteLine("3.ToString():" + e.ToString());
      Console.WriteLine("4.getUserName():" + e.getUserName());
    }
  }
}
