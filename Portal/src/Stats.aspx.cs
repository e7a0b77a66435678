/*
 * An operator page for the local machine that lists the clients in Global.Clients. Each row has a
 * disconnect command, and buttons block or allow all clients. First load binds the repeater and
 * shows the gateway and driver adapter. Each row is styled as it binds. Disconnect and block
 * rebind the repeater so the list matches Global afterwards.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Stats : System.Web.UI.Page
{
	protected void Page_Load(object sender, EventArgs e)
	{
		Title = Global.SiteCafe.LoadString(40035);

		// Checked on postbacks too, so that only the operator's own machine reaches the handlers.
		if(!Request.IsLocal)
		{
			// Response.Redirect with one argument ends the request, so a remote caller reaches
			// neither the binding nor the handlers.
			Session["LastError"] = "1000";
			Response.Redirect("login.aspx");
		}

		if(!this.IsPostBack)
		{
			LoadString();

			ClientsRpt.DataSource = Global.Clients.Values ;
			ClientsRpt .DataBind();

			// When the driver is not initialized, string 40011 is shown instead of the adapter
			// name.
			string driver = (Global.Driver.IsInitialized) ?  Global.Driver.Adapter : Global.SiteCafe.LoadString(40011)  ;
			InfoDiv.InnerHtml = string.Format(Global.SiteCafe.LoadString(40010),  Global.Gateway, driver) ;
		}
	}

	protected void ClientsRpt_OnItemDataBound(Object sender, RepeaterItemEventArgs e)
	{
		// Header, footer and separator rows carry no data and are skipped.
		if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
			return;

		if(e.Item.DataItem != null)
		{
			HtmlTable InfoTbl = (HtmlTable) e.Item.FindControl("InfoTbl");
			HtmlTableCell IPAddressTd = (HtmlTableCell) e.Item.FindControl("IPAddressTd");
			HtmlTableCell MACAddressTd = (HtmlTableCell) e.Item.FindControl("MACAddressTd");
			HtmlTableCell BrowserTd = (HtmlTableCell) e.Item.FindControl("BrowserTd");
			HtmlTableCell CodeTd = (HtmlTableCell) e.Item.FindControl("CodeTd");
			HtmlTableCell CreditTd = (HtmlTableCell) e.Item.FindControl("CreditTd");
			HtmlTableCell TimeLeftTd = (HtmlTableCell) e.Item.FindControl("TimeLeftTd");
			HtmlTableCell ActionTd = (HtmlTableCell) e.Item.FindControl("ActionTd");

            // The browser test is a substring match on the name; non-IE browsers get separate
            // borders here and fixed widths below.
            if (!Request.Browser.Browser.Contains("IE"))
            {
                InfoTbl.Style.Add("border-collapse", "separate");
            }

			// Styling runs only when every cell is found, so a template missing one leaves the row
			// unstyled.
			if (IPAddressTd != null && MACAddressTd != null && BrowserTd != null && CodeTd != null && CreditTd != null && TimeLeftTd != null && ActionTd != null)
			{
				// Every row but the last gets a bottom border; the last row is found by comparing
				// ItemIndex with the current Global.Clients count. With 3 clients, rows 0 and 1
				// get borders.
				if (e.Item.ItemIndex != Global.Clients.Count -1)
				{
					IPAddressTd.Style.Add("border-bottom", "1px solid #C0C0C0");
					MACAddressTd.Style.Add("border-bottom", "1px solid #C0C0C0");
					BrowserTd.Style.Add("border-bottom", "1px solid #C0C0C0");
					CodeTd.Style.Add("border-bottom", "1px solid #C0C0C0");
					CreditTd.Style.Add("border-bottom", "1px solid #C0C0C0");
					TimeLeftTd.Style.Add("border-bottom", "1px solid #C0C0C0");
					ActionTd.Style.Add("border-bottom", "1px solid #C0C0C0");
				}

                if (!Request.Browser.Browser.Contains("IE"))
                {
                    MACAddressTd.Style.Add("width", "121px");
                    BrowserTd.Style.Add("width", "150px");
                    CodeTd.Style.Add("width", "103px");
                    CreditTd.Style.Add("width", "103px");
                    TimeLeftTd.Style.Add("width", "103px");
                    ActionTd.Style.Add("width", "113px");
              
                }
			}
		}
	}
	
	protected void ClientsRpt_OnItemCommand(object source, RepeaterCommandEventArgs e) 
	{
		switch( e.CommandName )
		{			
			case "Disconnect":				
				// The argument is parsed as the integer key RemoveClient takes, the IP hash code
				// used elsewhere; a non-numeric value makes int.Parse throw.
				if (e.CommandArgument != null)
				{
					Global.RemoveClient(int.Parse((string) e.CommandArgument));				
					ClientsRpt.DataSource = Global.Clients.Values ;
					ClientsRpt .DataBind();
				}				
			break;			
		}
	}
	
	protected void BlockBtn_OnClick(Object sender, EventArgs e) 
	{
		// Rebinding afterwards makes the list show the table as it is after removal.
		Global.RemoveAllClients();
		ClientsRpt.DataSource = Global.Clients.Values ;
		ClientsRpt .DataBind();
	}
	
	protected void AllowBtn_OnClick(Object sender, EventArgs e) 
	{
		// No rebind here, so the list keeps what it last bound.
		Global.AllowAllClients();
	}

	private void LoadString()
	{
		// Only the title label is localized here; the info line is filled in Page_Load.
		TitleLbl.Text = Global.SiteCafe.LoadString(40009) ;
	}
}
