/*
 * Stores three Korean-keyed fields in a NameValueCollection, prints them fetched by key, then
 * lists every pair by index.
 */
using System;
using System.Collections.Specialized;

class NameValueCollectionTest {
    public static void Main() {
        NameValueCollection person = new NameValueCollection();
        person.Set("이름", "김삿갓");
        person.Set("나이", "24");
        person.Set("성별", "남");
        string strName = person.Get("이름");
        string strAge = person.Get("나이");
        string strSex = person.Get("성별");
        Console.WriteLine("이름={0}, 나이={1}, 성별={2}",
                strName, strAge, strSex);
        // Keys[i] and person[i] share an index, so each key prints beside its own value in
        // insertion order.
        for (int i = 0; i < person.Count; i++)
            Console.Write("{0}={1}\n", person.Keys[i], person[i]);
    }
}
