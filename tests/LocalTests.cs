/*
 * Starts each built part as a child process through Part and checks what it printed or wrote,
 * never the part's code itself. Parts with fixed output are matched by substrings. Threaded parts
 * are matched by an exact count of matching lines, because their lines interleave differently on
 * each run. Interactive parts get standard input typed in before it is closed. File-writing parts
 * are checked by reading the file back from the shared bin folder, and one part's notes are read
 * by loading its built assembly through reflection. The validators get arguments pointing at a
 * schema and a document written to a fresh temporary folder.
 */
using System.Reflection;
using System.Text.RegularExpressions;

/// <summary>The parts that run on this machine alone, each checked by what it prints or writes.</summary>
public class LocalTests
{
    /// <summary>
    /// Each row is a part name followed by one or more fragments. Every fragment must occur in the
    /// combined output, but the fragments may appear in any order relative to each other. Because
    /// Part adds each received line with AppendLine, a \n inside a fragment matches a line break
    /// only where Environment.NewLine is a line feed.
    /// </summary>
    [Theory]
    [InlineData("001_part", "static값은:33333")]
    [InlineData("003_part", "String : ", "StringBuilder : ")]
    [InlineData("004_part", "              1", "김삿갓", "서울시")]
    [InlineData("GreeterExample", "Hello Library\nname:alex, age:20")]
    [InlineData("041_part", "[DllImport Test] Messagebox test\n <Abort> [Retry] [Ignore]")]
    [InlineData("042_part", "<xs:element name=\"addr\" type=\"xs:string\" minOccurs=\"0\" />", "<name>홍길동")]
    [InlineData("058_part", "              3", "춘향이", "광주시")]
    [InlineData("073_part", "2. === Copied Successfully!!===\n3. Output.txt존재여부:True")]
    [InlineData("090_part", "The Autobiography of Benjamin Franklin\nThe Confidence Man\nThe Gorgias")]
    [InlineData("110_part", "Display the modified XML data...", "<id>2</id>")]
    [InlineData("128_part", "Total price: 30.97")]
    [InlineData("148_part", "1-861003-11-0\n0-201-63361-2\n1-861001-57-6", "<book genre=\"novel\" publicationdate=\"1967\" ISBN=\"0-201-63361-2\"><title>The Confidence Man</title>")]
    [InlineData("162_part", "The Autobiography of Benjamin Franklin\nThe Confidence Man\nThe Gorgias")]
    [InlineData("177_part", "The Confidence Man\nHerman\nMelville\n11.99")]
    [InlineData("180_part", "The Gorgias\nSidas\nPlato\n9.99")]
    [InlineData("185_part", "topserial.dat 파일로 Top t를 직렬화")]
    [InlineData("231_part", "<bookstore>\n<book>\n<title>\nThe Autobiography of Benjamin Franklin\n<author>\n<first-name>\nBenjamin")]
    [InlineData("005_part", "InterA_a()\nInterB_b()\nInterA_a()\nInterC_c()")]
    [InlineData("008_part", "str의 길이는 : 19", "대문자로 변환 : WELCOME TO RENTATOR")]
    [InlineData("013_part", "이름없음  주소없음   0", "홍길동  서울시 중구   25")]
    [InlineData("014_part", "10 6")]
    [InlineData("015_part", "변수 b는 2000", "Sum메서드 결과는 8")]
    [InlineData("016_part", "0 \t1 \t2 \t3 \t4 \t")]
    [InlineData("019_part", "1\t2\t3\t4\t5\t6\t7\t8\t9\t10\t요소갯수:10")]
    [InlineData("020_part", "UpCastingNew Method()\nBase Method()")]
    [InlineData("022_part", "The Timer Started!!!", "@@@@@@@@@@", "Main 종료, Timer도 함께 종료!!!")]
    [InlineData("027_part", "아들의 재정의 함수\n아버지의 함수")]
    [InlineData("028_part", "I am a GrandFather\nI am a Father\nSayGrandFather()\nSayFather()")]
    [InlineData("029_part", "5\t6\t4\t6\t3\t4\t100")]
    [InlineData("030_part", "System.String\nSystem.Int32")]
    [InlineData("031_part", "원을 그립니다\n사각형을 그립니다")]
    [InlineData("033_part", "Hello World!")]
    [InlineData("035_part", "Derived.FuncA\nBase.FuncA\nDerived.FuncB\nDerived.FuncB")]
    [InlineData("037_part", "sum = 4950")]
    [InlineData("038_part", "InvalidCastException", "Error: Incorrect UnBoxing.")]
    [InlineData("039_part", "인터페이스의 메서드를 구현\n인터페이스의 메서드를 구현")]
    [InlineData("040_part", "BOY=8 MAN=20")]
    [InlineData("043_part", "스레드시작", "TestThread:4", "스레드종료")]
    [InlineData("045_part", "age:20\nheight:170\nweight:72.5")]
    [InlineData("049_part", "Define Conditional Attribute!!")]
    [InlineData("050_part", "홍길동  서울시 중구   25")]
    [InlineData("051_part", "sum = 4950")]
    [InlineData("052_part", "이름 : 홍길동 님 반갑습니다.")]
    [InlineData("053_part", "one=0\ttwo=1\tthree=2\tfour=3\tfive=4\tsix=5\tseven=6")]
    [InlineData("054_part", "System.Object")]
    [InlineData("055_part", "10\t10\t10\t요소갯수:10")]
    [InlineData("056_part", "hong\nkim\nsung\nsid[10] : 입력 범위 초과 에러!!")]
    [InlineData("059_part", "HelloWorld!")]
    [InlineData("060_part", "4. 스레드의 우선순위:Normal\n5. 스레드의 상태:Running\n6. 스레드의 IsBackground:False")]
    [InlineData("063_part", "-- this를 이용한 메서드 테스트---", "name:홍길동 number:20")]
    [InlineData("066_part", "Bang\t Choi\t Choi\t Hong\t Kim\t Lee\t Ma\t Park")]
    [InlineData("072_part", "Obsolete Attribute Method!!\nNormal Method!!")]
    [InlineData("074_part", "Hello, This is OuterClass.")]
    [InlineData("077_part", "False\nTrue\nTrue")]
    [InlineData("083_part", "Interface의 Property : 1000")]
    [InlineData("084_part", "btn이 2일 경우")]
    [InlineData("085_part", "Hello, This is Top in org.rentator.")]
    [InlineData("086_part", "static직접접근:3333\n일반멤버필드접근:1000")]
    [InlineData("088_part", "sInt=10 : static생성자!!!")]
    [InlineData("092_part", "2. System.OverflowException", "3. z= 0\n4. 프로그램 종료")]
    [InlineData("094_part", "MethodA() i=1000\nMethodB() i=2000")]
    [InlineData("095_part", "홀수들의 합=2500")]
    [InlineData("096_part", "1. 해당 디렉토리가 존재합니다.", "./C:\\csharp\\chap07\\NewFolder")]
    [InlineData("097_part", "2. System.OverflowException", "3. z= 0\n4. 프로그램 종료")]
    [InlineData("099_part", "True\nTrue\nTrue\nTrue\nFalse\nTrue\nTrue\nTrue\nFalse\nTrue\nTrue")]
    [InlineData("100_part", "MethodHide Method()")]
    [InlineData("102_part", ":홍길동\n")]
    [InlineData("106_part", "Call-By-Out: 10000")]
    [InlineData("107_part", "arr 입력 완료!!\n0\t1\t4\t9\t16\t25\t36\t49\t64\t81\t\narr 출력 완료!!")]
    [InlineData("108_part", "int합:8\nfloat합:0.3\ndouble합:1.2")]
    [InlineData("114_part", "Hello, This is internal class.")]
    [InlineData("115_part", "나는 Destructor 입니다.")]
    [InlineData("116_part", "I am a Child")]
    [InlineData("118_part", "InterA_a\nInterB_a\nInterB_b")]
    [InlineData("120_part", "1. Path.DirectorySeparatorChar:/", "3. 파일이름얻기:C:\\csharp\\chap07\\PathTest.cs")]
    [InlineData("121_part", "org.rentator.Manager:데이터 변경\norg.rentator.Manager:데이터 삭제")]
    [InlineData("122_part", "SimpleNew Method()\nBase Method()")]
    [InlineData("123_part", "이름=김삿갓, 나이=24, 성별=남\n이름=김삿갓\n나이=24\n성별=남")]
    [InlineData("126_part", "member i = 0", "member i = 3")]
    [InlineData("127_part", "str1.ReferenceEquals(str2) : False\nstr1.Equals(str2) : True\nstr1 == str2 : True")]
    [InlineData("129_part", "twoDim[2,0]:5\ttwoDim[2,1]:6")]
    [InlineData("130_part", "Call-By-Value: 10")]
    [InlineData("131_part", "mydream:[5]:600\tmyref1:[5]:600\tmyref2:[5]:600")]
    [InlineData("134_part", "Class명     : ShowTypeInfo\nSuperClass: System.Object", "Void printShow()")]
    [InlineData("135_part", "Root Call()")]
    [InlineData("136_part", "sint:1, nint:1", "sint:10, nint:1")]
    [InlineData("137_part", "Call-By-Reference: 10000")]
    [InlineData("138_part", "False\nFalse\nFalse")]
    [InlineData("139_part", "Hello, This is Top in org.rentator.")]
    [InlineData("141_part", "a b의 합은 : 3")]
    [InlineData("142_part", "Index of \"World\": 6\nLastIndex of \"Hi\": 12\nReplace \"World\" to \"Tom\" : Hello Tom Hi Hello")]
    [InlineData("143_part", "j = 123\np = 123\no = 123")]
    [InlineData("144_part", "Test 예제.!!")]
    [InlineData("145_part", "!!!! 작업처리 2 !!!!\nMessage 속성: @!@#곧 폭발합니다.!@#$\n!!!!폭발물컴퓨터전원 OFF!!!!")]
    [InlineData("147_part", "2. Message 속성정보:Object reference not set to an instance of an object", "4. 프로그램 종료")]
    [InlineData("149_part", "2. Message 속성정보:다시 날립니다.", "4. 프로그램 종료")]
    [InlineData("150_part", "myCopy[0]=2\tmyCopy[1]=4\tmyCopy[2]=-1\tmyCopy[3]=-3\tmyCopy[4]=-5")]
    [InlineData("152_part", "private멤버의 값은: 70\nprivate멤버의 값은: 70")]
    [InlineData("153_part", "0\t1\t2\t3\t4\t5\t6\t7\t8\t9")]
    [InlineData("155_part", "----getting----\nhong\nkim\nsung\nsid[10] : 입력 범위 초과 에러!!")]
    [InlineData("156_part", "SimpleVirtual Method()\nSimpleVirtual Method()")]
    [InlineData("157_part", "Overflow 발생 z:1")]
    [InlineData("159_part", "홍길동1:[1467-1789]", "홍길동4:[4467-4789]")]
    [InlineData("163_part", "btn이 1, 2, 3일 경우")]
    [InlineData("165_part", "read:[!],write:[rentator!]\n문자열 출력: rentator!")]
    [InlineData("166_part", "1.Message속성: 아이고 에러가 났네요!!!", "4.getUserName():sampleuser")]
    [InlineData("169_part", "0~99의 sum:4950")]
    [InlineData("170_part", "10 6")]
    [InlineData("171_part", "Normal Method입니다.!!\tPagewright\nStatic Method입니다.!!\t소설같은 C#")]
    [InlineData("172_part", "Test OK.!!\nTest 예제.!!")]
    [InlineData("173_part", "100=100\nblue=3")]
    [InlineData("174_part", "a:3, b:2, a-b:1\na:3, a:3, a+b:5\na:3 ,b:2a*b: 6")]
    [InlineData("175_part", "------------------\n---File Content---\n------------------")]
    [InlineData("176_part", "myCopy[0]:1\tmyCopy[1]:2\tmyCopy[2]:3\tmyCopy[3]:4")]
    [InlineData("183_part", "UpCastingVirtual Method()\nUpCastingVirtual Method()")]
    [InlineData("184_part", "0으로 나눌 수 없습니다!\n11/1=11\n22/2=11\nSystem.IndexOutOfRangeException")]
    [InlineData("188_part", "사과를 위한 클래스입니다.\n사과의 개수 나타내는 필드입니다.\n사과의 개수를 리턴하는 함수입니다.")]
    [InlineData("189_part", "sample1의 차원=1\nsample2의 차원=2\nsample3의 차원=1")]
    [InlineData("191_part", "b[0]:True\tb[1]:True\tb[2]:False\tb[3]:True\tb[4]:True\tb[5]:True\tb[6]:True\tb[7]:False")]
    [InlineData("201_part", "f, f1의 비교? --> False\nf1, f2의 비교? --> True")]
    [InlineData("202_part", "number[2,0]:4\tnumber[2,1]:5", "f=0\tf=1\tf=2\tf=3\tf=4\tf=5")]
    [InlineData("203_part", "5. 인덱스[1]에 데이터를 삽입-> 요소갯수:5\t0 7 1 4 5", "7. 데이터 4의 위치는?:[3]\n8. 데이터 전부 삭제 후: 요소갯수:0")]
    [InlineData("211_part", "가나다북스출간도서:3종", "도서소설같은 C#,가나다북스에서 출간")]
    [InlineData("215_part", "SayHello:0", ": catch", "ThreadAbortException", ": finally")]
    [InlineData("219_part", "Append후 문자열: Hello World!!!!!!!", "H->Y, Y->P 변경: Yello Porld!!!!!!!")]
    [InlineData("225_part", "사각형을 원, 투, 쓰리, 포 그립니다.\n사각형을 지웁니다")]
    [InlineData("228_part", "<book genre=\"novel\"><title>소설C#</title><price>33000</price></book>", "<price>33000</price>의 텍스트:33000")]
    public void Prints(string part, params string[] expected)
    {
        // Run passes no arguments and empty input, then closes standard input. It fails the test
        // if the part is still running after 60 seconds, and standard error is mixed into the same
        // text as standard output.
        string output = Part.Run(part);
        // Every row supplies at least one fragment; with none, the loop would assert nothing and
        // the row would only check that the part exits.
        foreach (string text in expected)
            Assert.Contains(text, output);
    }

    /// <summary>Threaded parts: what holds whatever the order, as a count of matching lines.</summary>
    [Theory]
    [InlineData("067_part", @"^Thread \d+:\d+$", 20)]
    [InlineData("068_part", @"^2000000$", 1)]
    [InlineData("071_part", "w", 21)] // twenty writes and the w of the prompt
    [InlineData("104_part", @"^Thread \d+:9$", 2)]
    [InlineData("111_part", @"^Thread \d+:9$", 2)]
    [InlineData("112_part", @"^Thread \d+:9$", 1)]
    [InlineData("206_part", @"^Thread \d+:\d+$", 20)]
    [InlineData("207_part", @"^Thread \d+:\d+$", 20)]
    [InlineData("208_part", @"^Thread \d+:9$", 2)]
    [InlineData("216_part", @"^Thread \d+:9$", 2)]
    [InlineData("217_part", @"^Thread \d+:9$", 1)]
    [InlineData("223_part", @"^Thread \d+:4$", 2)]
    public void Workers(string part, string line, int count)
    {
        // Multiline makes ^ and $ match at each line, so whole lines are counted: "Thread 3:9"
        // matches ^Thread \d+:9$, but "Thread 3:19" does not, because the pattern needs a single 9
        // right after the colon at the end of the line. The count must be exact, so extra matching
        // lines fail just as missing ones do. The unanchored "w" row counts every occurrence of
        // the letter, not lines.
        Assert.Equal(count, Regex.Matches(Part.Run(part), line, RegexOptions.Multiline).Count);
    }

    /// <summary>
    /// Each row types its input before standard input is closed. Rows with two answers expect the
    /// prompt to be shown again after the first, rejected answer and the second answer to be
    /// echoed. The row with empty input expects the prompt to appear even though the part reaches
    /// the end of input at once.
    /// </summary>
    [Theory]
    [InlineData("044_part", "A\n", "훌륭하군요~ 참 잘했어요")]
    [InlineData("044_part", "E\n", "그런 학점은 없네요")]
    [InlineData("070_part", "5\n", "당신이 입력한 수는 5")]
    [InlineData("070_part", "a\n5\n", "입력하시오?\n1~9 사이의 수를 입력하시오?\n당신이 입력한 수는 5")]
    [InlineData("070_part", "", "1~9 사이의 수를 입력하시오?")]
    [InlineData("078_part", "25\n", "20대입니다.")]
    [InlineData("093_part", "5\n", "당신이 입력한 수는 5")]
    [InlineData("093_part", "0\n7\n", "입력하시오?\n1~9 사이의 수를 입력하시오?\n당신이 입력한 수는 7")]
    [InlineData("105_part", "15\n", "아직 미성년이네요!")]
    [InlineData("105_part", "20\n", "성인이군요!")]
    [InlineData("109_part", "3\n", "당신이 입력한 수는 3")]
    [InlineData("109_part", "12\n3\n", "입력하시오?\n1~9 사이의 수를 입력하시오?\n당신이 입력한 수는 3")]
    public void Answers(string part, string input, string expected)
    {
        // Input is passed by name so the part still gets no command-line arguments.
        Assert.Contains(expected, Part.Run(part, input: input));
    }

    /// <summary>212 writes a Top both ways; 197 and 064 read it back.</summary>
    [Fact]
    public void Serializes()
    {
        // The three runs share serialized files in the bin folder, so their order matters: this
        // one comes first so the later parts find what it writes. Test parallelization is disabled
        // for the whole assembly, so no other test touches these files meanwhile.
        Assert.Contains("soapserial.dat 파일로 Top t를 직렬화", Part.Run("212_part"));
        // The whole fragment must appear contiguously, so the fields printed after each read and
        // the file messages are checked in exactly this order.
        Assert.Contains("20, 02-555-0100,Seoul Korea\nbinaryserial.dat 파일로 Top t를 직렬화\n20, 02-555-0100,Seoul Korea\nsoapserial.dat", Part.Run("197_part"));
        Assert.Contains("binaryserial.dat 파일로 Top t를 직렬화", Part.Run("064_part"));
    }

    /// <summary>
    /// The expected fragment is looked for in the written file rather than in the printed output.
    /// </summary>
    [Theory]
    [InlineData("087_part", "books.html", "<td>The Confidence Man</td>")]
    [InlineData("229_part", "mytest.xml", "<book genre=\"Mystery\" publicationdate=\"2001\" ISBN=\"56-6456-64\">")]
    [InlineData("230_part", "test.xml", "<title>The Autobiography of Mark Twain</title>")]
    public void Writes(string part, string file, string expected)
    {
        // The old file is removed first so that a copy left by an earlier run cannot satisfy the
        // check; File.Delete does not throw when the file is absent.
        File.Delete(Path.Combine(Part.Bin, file));
        // The printed text is ignored, but Run still fails the test if the part does not exit
        // within 60 seconds.
        Part.Run(part);
        Assert.Contains(expected, File.ReadAllText(Path.Combine(Part.Bin, file)));
    }

    /// <summary>091's Main is empty by its author; its notes are read from the built program.</summary>
    [Fact]
    public void AppleNotes()
    {
        // The executable is loaded as an assembly into the test process and never run; only its
        // metadata is read.
        Assembly apple = Assembly.LoadFrom(Path.Combine(Part.Bin, "091_part.exe"));
        Type store = apple.GetType("AppleStore");
        string Note(MemberInfo member)
        {
            // Single requires exactly one attribute declared on the member itself (passing false
            // leaves out inherited ones). None or several throw InvalidOperationException and fail
            // the test.
            object note = member.GetCustomAttributes(false).Single();
            // The attribute type is defined in the part's assembly, which the tests do not
            // reference, so its parameterless GetMsg is found and invoked by name and its result
            // is cast to string.
            return (string)note.GetType().GetMethod("GetMsg").Invoke(note, null);
        }
        // The class, its count field and its GetCount method each carry their own note, and each
        // note is compared exactly, not as a substring.
        Assert.Equal("사과를 위한 클래스입니다.", Note(store));
        Assert.Equal("사과의 개수 나타내는 필드입니다.", Note(store.GetField("count")));
        Assert.Equal("사과의 개수를 리턴하는 함수입니다.", Note(store.GetMethod("GetCount")));
    }

    /// <summary>
    /// Declares one book element in the schema.xsd namespace whose only child is a price typed
    /// xs:decimal, so 9.99 is valid and cheap is not. The qualified form means that price must also
    /// be in that namespace, which the default xmlns of the documents provides.
    /// </summary>
    const string Schema = "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='schema.xsd' elementFormDefault='qualified'>"
        + "<xs:element name='book'><xs:complexType><xs:sequence><xs:element name='price' type='xs:decimal'/></xs:sequence></xs:complexType></xs:element></xs:schema>";
    /// <summary>
    /// An inline DTD allowing a book with exactly one price of text. It is prefixed to the
    /// documents for 026, so a book holding a title instead is invalid.
    /// </summary>
    const string Dtd = "<!DOCTYPE book [<!ELEMENT book (price)><!ELEMENT price (#PCDATA)>]>";

    /// <summary>026 checks a document against its DTD, 226 and 227 against schema.xsd.</summary>
    [Theory]
    [InlineData("026_part", Dtd + "<book><price>9.99</price></book>", true)]
    [InlineData("026_part", Dtd + "<book><title>C#</title></book>", false)]
    [InlineData("226_part", "<book xmlns='schema.xsd'><price>9.99</price></book>", true)]
    [InlineData("226_part", "<book xmlns='schema.xsd'><price>cheap</price></book>", false)]
    [InlineData("227_part", "<book xmlns='schema.xsd'><price>9.99</price></book>", true)]
    [InlineData("227_part", "<book xmlns='schema.xsd'><price>cheap</price></book>", false)]
    [InlineData("226_part", "<book><price>cheap</price></book>", false, true)]
    [InlineData("227_part", "<book><price>cheap</price></book>", false, true)]
    public void Validates(string part, string document, bool valid, bool noTargetNamespace = false)
    {
        // A new, uniquely named temporary folder per row keeps one row's schema and document apart
        // from every other row's.
        string folder = Directory.CreateTempSubdirectory().FullName;
        // Rows with noTargetNamespace drop the targetNamespace attribute, so the schema declares
        // book in no namespace and matches documents without xmlns. Those documents are still
        // invalid because their price is not a decimal.
        File.WriteAllText(Path.Combine(folder, "schema.xsd"), noTargetNamespace ? Schema.Replace(" targetNamespace='schema.xsd'", "") : Schema);
        File.WriteAllText(Path.Combine(folder, "book.xml"), document);
        // 026 gets only the document path, since its DTD is inside the document. 226 and 227 get
        // the schema path, a space and then the document path.
        string args = part == "026_part" ? "" : Path.Combine(folder, "schema.xsd") + " ";
        string output = Part.Run(part, args + Path.Combine(folder, "book.xml"));
        // Validity is judged only by whether the per-error marker was printed: a valid row must
        // print none, an invalid one at least one.
        Assert.Equal(valid, !output.Contains("=====유효성 검사 오류: "));
        // Invalid documents must also print the summary line saying that errors occurred.
        if (!valid) Assert.Contains("유효성 검사 오류가 발생", output);
        // 227 is exempt from the closing line; the other two must print it whether or not the
        // document is valid.
        if (part != "227_part") Assert.Contains("검사 마침", output);
    }
}
