/*
 * Creates an Address table in the database named by the "northwind" connection string and inserts
 * five fixed rows, running each statement in turn over one open connection.
 */
using System.Data.SqlClient;
            
class CommandNonQueryTest
{
    public static void Main()
    {
        // If no "northwind" entry exists, the lookup returns null and reading ConnectionString
        // throws.
        string conStr = System.Configuration.ConfigurationManager.ConnectionStrings["northwind"].ConnectionString;
        // There is no existence check, so a second run fails here once Address exists.
        string sqlStr1 = "create table Address ( id int, name char(20), addr char(40))";
        string sqlStr2 = "Insert into Address values (1, '김삿갓', '서울시')";
        string sqlStr3 = "Insert into Address values (2, '홍길동', '부산시')";    
        string sqlStr4 = "Insert into Address values (3, '춘향이', '광주시')";
        string sqlStr5 = "Insert into Address values (4, '개똥이', '대구시')";
        string sqlStr6 = "Insert into Address values (5, '김선달', '대전시')";
        
        SqlConnection myCon = new SqlConnection(conStr);
        myCon.Open();
        
        SqlCommand myCmd1 = new SqlCommand(sqlStr1, myCon);
        SqlCommand myCmd2 = new SqlCommand(sqlStr2, myCon);
        SqlCommand myCmd3 = new SqlCommand(sqlStr3, myCon);
        SqlCommand myCmd4 = new SqlCommand(sqlStr4, myCon);
        SqlCommand myCmd5 = new SqlCommand(sqlStr5, myCon);
        SqlCommand myCmd6 = new SqlCommand(sqlStr6, myCon);
        
        // The create must run before the inserts, which target that table.
        myCmd1.ExecuteNonQuery();
        myCmd2.ExecuteNonQuery();
        myCmd3.ExecuteNonQuery();
        myCmd4.ExecuteNonQuery();
        myCmd5.ExecuteNonQuery();
        myCmd6.ExecuteNonQuery();
        
        // Close is reached only if every command succeeded.
        myCon.Close();
    }
}   
