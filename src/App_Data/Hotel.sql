create table Hotel(HotelID integer primary key, HotelName text);
-- One row a stay in a room.
create table HotelRoom(HotelID integer, RoomNumber text, CheckInDate text, CheckOutDate text, Amount numeric);
