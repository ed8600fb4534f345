<%@ Page Language="C#" AutoEventWireup="true" CodeFile="OwnerViewIncomeReport.aspx.cs" Inherits="OwnerViewIncomeReport" %>
<html><head>
<script type="text/javascript">
function Validate()
{
    if (document.getElementById("txt_fromdate").value == "" || document.getElementById("txt_todate").value == "")
    {
        alert("Please Enter The From And To Dates");
        return false;
    }
    return true;
}
</script></head>
<body><form id="form1" runat="server">
<asp:Label ID="lblHotelName" runat="server" />
<asp:LinkButton ID="LinkButton1" runat="server" Text="Control Panel" OnClick="LinkButton1_Click" /><br />
From <asp:TextBox ID="txt_fromdate" runat="server" />
<asp:Calendar ID="Calendar1" runat="server" OnSelectionChanged="Calendar1_SelectionChanged" />
To <asp:TextBox ID="txt_todate" runat="server" />
<asp:Calendar ID="Calendar2" runat="server" OnSelectionChanged="Calendar2_SelectionChanged" />
<asp:Button ID="btnSave" runat="server" Text="View" OnClick="btnSave_Click" />
<asp:Button ID="btnClear" runat="server" Text="Clear" OnClick="btnClear_Click" />
<asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
<asp:Label ID="lblMsg" runat="server" EnableViewState="false" />
<asp:DataList ID="Datalist2" runat="server">
<ItemTemplate><%# Eval("RoomNumber") %>: <%# Eval("Income") %></ItemTemplate>
</asp:DataList>
</form></body></html>
