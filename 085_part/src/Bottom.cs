/*
 * Program entry point that builds a Bottom and calls sayHello, which Bottom inherits rather than
 * declares.
 */
using org.rentator;

public class Bottom : Top {
    public  static void Main() {
        Bottom bottom = new Bottom();
        bottom.sayHello();
    }
}
