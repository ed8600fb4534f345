<%@ Page Language="C#" %>
<a href="OwnerViewReports.aspx?HotelId=<%= Session["HotelID"] %>">Reports</a>
