/*
 * Shows a hotel owner an income report for a chosen date range, for the hotel whose ID is held in
 * session. On first load, Page_Load turns off caching and shows the hotel name. The two calendars
 * fill the date text boxes. btnSave_Click parses those dates, rejects a to-date later than today,
 * and binds the fetched income rows to Datalist2. The other buttons only redirect.
 */
#region NameSpaces

using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

#endregion

public partial class OwnerViewIncomeReport : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The OnClick script returns Validate()'s result, so a false result cancels the postback
        // before btnSave_Click runs.
        btnSave.Attributes.Add("OnClick", "JavaScript: return Validate()");
        
        if (!IsPostBack)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // Keeps the browser's back button from showing a stale copy of the report page.
            Response.Cache.SetAllowResponseInBrowserHistory(false);
            GetImage img = new GetImage();
            img.HotelID = Session["HotelID"].ToString();
            DataSet ds = img.GetHotelName();
            lblHotelName.Text = ds.Tables[0].Rows[0]["HotelName"].ToString();
            img.PopulateRoomNumber();
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Convert.ToDateTime parses with the current culture and throws on text it cannot read.
        DateTime dt = Convert.ToDateTime(txt_fromdate.Text);
        DateTime dt1 = Convert.ToDateTime(txt_todate.Text);
        // Round-tripping through the short date string drops the time, so a to-date of today
        // passes the check and tomorrow fails.
        DateTime dt2 = Convert.ToDateTime(DateTime.Now.ToShortDateString());
        if (dt2 >= dt1)
        {
            AddHotelRoom ahr = new AddHotelRoom();
            ahr.HotelID = Session["HotelID"].ToString();
            ahr.CheckInDate = dt.ToString();
            ahr.CheckOutDate = dt1.ToString();
            DataSet ds = ahr.GetIncomeReport();
            if (ds.Tables[0].Rows.Count > 0)
            {
                Datalist2.Visible = true;
                Datalist2.DataSource = ds;
                Datalist2.DataBind();
            }
            else
            {
                // An empty result hides the list so rows from an earlier search are not left
                // showing.
                Datalist2.Visible = false;
                lblMsg.Text = "No Data Is Found";
            }
        }
        else
            lblMsg.Text = "To Date Must Be Less Than The Current Date";
    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Response.Redirect("OwnerControlPanel.aspx");
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Redirecting to the same page reloads it as a first visit, which clears every field.
        Response.Redirect("OwnerViewIncomeReport.aspx");
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("OwnerViewReports.aspx?HotelId="+Session["HotelID"].ToString());
    }
    protected void Calendar1_SelectionChanged(object sender, EventArgs e)
    {
        txt_fromdate.Text = Calendar1.SelectedDate.ToShortDateString();
    }
    protected void Calendar2_SelectionChanged(object sender, EventArgs e)
    {
        txt_todate.Text = Calendar2.SelectedDate.ToShortDateString();
    }
}
