/*
 * A plain data holder: integer age and height, float weight.
 */
namespace aaa.bbb.ccc
{
    public class Person
    {
        public int age;
        public int height;
        public float weight;
    }
}
