using System;
using System.Web;

/// <summary>
/// Where every login ends: opens the counter in a window of its own and offers the page that the
/// guest first asked for (kept by the login page in Session["origUrl"]).
/// </summary>
public partial class Success : System.Web.UI.Page
{
	protected void Page_Load(object sender, EventArgs e)
	{
		ClientScript.RegisterClientScriptBlock(this.GetType(), "OpenCounter", "window.open(\"Counter.aspx\", \"Counter\", \"width=420,height=360\");", true);

		string origUrl = (string)Session["origUrl"];
		OrigUrlLnk.Visible = origUrl != null;
		OrigUrlLnk.NavigateUrl = origUrl;
		OrigUrlLnk.Text = HttpUtility.HtmlEncode(origUrl);
	}
}
