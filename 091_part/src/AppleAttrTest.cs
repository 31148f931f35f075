/*
 * Declares a custom attribute that stores a text message, then attaches one to a class, its field
 * and its method.
 */
using System;

/// <summary>
/// Without an AttributeUsage declaration, it can go on any target, at most once per target.
/// </summary>
public class AppleAttribute : System.Attribute{
    private string msg;
    public AppleAttribute(string msg) => this.msg = msg;
    public string GetMsg() => msg;
}

[Apple("사과를 위한 클래스입니다.")]
public class AppleStore{
    [Apple("사과의 개수 나타내는 필드입니다.")]
    public int count = 5;

    [Apple("사과의 개수를 리턴하는 함수입니다.")]
    public int GetCount() => count;
}

public class AppleAttrTest{
    public static void Main(){
    }
}
