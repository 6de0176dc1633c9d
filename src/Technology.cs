/*
 * Declares the web application's global class, which adds nothing to HttpApplication.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public class Technology
{
    public string techName;

    private SqliteConnection Open()
    {
        SqliteConnection con = new SqliteConnection(ConfigurationManager.ConnectionStrings["db"].ConnectionString);
        con.Open();
        // Runs on every open, so no separate setup call is needed before reading or writing.
        new SqliteCommand("CREATE TABLE IF NOT EXISTS Technology (techName TEXT)", con).ExecuteNonQuery();
        return con;
    }
    public DataTable AllTechnologies()
    {
        DataTable dt = new DataTable();
        using (SqliteConnection con = Open())
        {
            new SqliteDataAdapter("SELECT techName FROM Technology", con).Fill(dt);
        }
        return dt;
    }
    public void Add()
    {
        using (SqliteConnection con = Open())
        {
            SqliteCommand cmd = new SqliteCommand("INSERT INTO Technology (techName) VALUES (@techName)", con);
            // Binding the value keeps quotes in a name from changing the SQL.
            cmd.Parameters.AddWithValue("@techName", techName);
            cmd.ExecuteNonQuery();
        }
    }
}
