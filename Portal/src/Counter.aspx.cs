/*
 * Keeps a logged-in client alive: each load of the counter page pings the client and the SiteCafe
 * service, and the logout operation removes the client from Global's client table. It also emits a
 * script that sets two localized confirmation texts and hooks window.onbeforeunload to CloseIt.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class _Counter : System.Web.UI.Page
{
	public string ScriptBlock
	{
		get
		{
			// Placeholders {0} and {1} receive strings 40037 and 40038; the template has no other
			// braces, so none need doubling for string.Format.
			return string.Format(@"<script type=""text/javascript"">
					/* <![CDATA[ */
						var gs_ConfirmClose = ""{0}"";
						var gs_ConfirmLogout = ""{1}"";

						window.onbeforeunload = CloseIt;
					/* ]]> */
				</script>", Global.SiteCafe.LoadString(40037), Global.SiteCafe.LoadString(40038));
		}
	}
	
	protected void Page_Load(object sender, EventArgs e)
	{
		Title = Global.SiteCafe.LoadString(40032);

		NoteLbl.Text = string.Format (  Global.SiteCafe.LoadString(40025) ,"")	;

		Client client = (Client)HttpContext.Current.Session["client"];

		// Logout removes the client under the hash code of its IP, the key Global's client table
		// uses; the ping below still runs for a non-detached client.
		if(HttpContext.Current.Request.Params.Get("Operation") != null && HttpContext.Current.Request.Params.Get("Operation") == "logout" && client != null)
		{
			Global.RemoveClient(client.Ip.GetHashCode());
		}

		// Detached clients are not pinged, so only attached ones refresh their activity.
		if (client != null && !client.Detached)
		{
            client.Ping();
			Global.SiteCafe.SCPing();
		}
	}

	protected override void OnPreRender(EventArgs e)
	{
		RegisterScript();
	}
	
	private void RegisterScript() 
	{
		ClientScriptManager csm = this.Page.ClientScript;
		if (!csm.IsClientScriptBlockRegistered(this.GetType(), "OpenCounter"))
		{
			csm.RegisterClientScriptBlock(this.GetType(), "CloseIt", ScriptBlock, false);
		}
	}
}
