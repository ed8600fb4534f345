<%@ Page Language="C#" %>
<% Session["HotelID"] = Request.QueryString["HotelId"]; %>
<a href="OwnerViewIncomeReport.aspx">Income Report</a>
