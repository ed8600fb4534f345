/*
 * Runs parameterized SQLite queries through the shared static Fill helper and reports summed
 * Amount per room for one hotel. GetIncomeReport reads HotelID, CheckInDate and CheckOutDate, so
 * callers set these fields first.
 */
using System;
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public class AddHotelRoom
{
    public string HotelID;
    public string CheckInDate;
    public string CheckOutDate;

    // Runs a query with its values bound as @p0, @p1, ... and returns the filled DataSet.
    public static DataSet Fill(string sql, params object[] values)
    {
        SqliteDataAdapter da = new SqliteDataAdapter(sql, ConfigurationManager.ConnectionStrings["Hotel"].ConnectionString);
        // Value i binds to @p plus i, so placeholders must follow argument order.
        for (int i = 0; i < values.Length; i++)
            da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
        DataSet ds = new DataSet();
        da.Fill(ds);
        return ds;
    }

    public DataSet GetIncomeReport()
    {
        // Dates are rewritten as yyyy-MM-dd so they compare as text with SQLite date() output.
        return Fill("select RoomNumber, sum(Amount) as Income from HotelRoom where HotelID = @p0 and date(CheckInDate) >= @p1 and date(CheckOutDate) <= @p2 group by RoomNumber",
            HotelID, Convert.ToDateTime(CheckInDate).ToString("yyyy-MM-dd"), Convert.ToDateTime(CheckOutDate).ToString("yyyy-MM-dd"));
    }
}
