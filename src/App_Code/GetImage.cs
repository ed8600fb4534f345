/*
 * Looks up a hotel's name and its distinct room numbers through AddHotelRoom.Fill, binding the
 * HotelID field as @p0.
 */
using System.Data;

public class GetImage
{
    public string HotelID;

    public DataSet GetHotelName()
    {
        return AddHotelRoom.Fill("select HotelName from Hotel where HotelID = @p0", HotelID);
    }

    public DataSet PopulateRoomNumber()
    {
        return AddHotelRoom.Fill("select distinct RoomNumber from HotelRoom where HotelID = @p0", HotelID);
    }
}
