/// <summary>
/// Divides each element of a by the matching element of b and prints the result: 1/0 prints the
/// zero-divisor message, and index 3 runs past b, so the general catch prints that exception.
/// </summary>
public class MultiCatchTest
{
  public static void Main ( )
  {
    int [ ] a = { 1, 11, 22, 33 } ;
    int [ ] b = { 0, 1, 2 } ;
    int i ;
    for ( i = 0 ; i < a . Length ; i ++ )
    {
      try
      {
        System . Console . WriteLine ( "" + a [ i ] + "/" + b [ i ] + "=" + ( a [ i ] / b [ i ] ) ) ;
      }
      catch ( System . DivideByZeroException e )
      {
        System . Console . WriteLine ( "0으로 나눌 수 없습니다!" ) ;
      }
      catch ( System . Exception e )
      {
        System . Console . WriteLine ( e ) ;
      }
    } // for 문 . 
  } // main method 
}
