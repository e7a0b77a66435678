/*
 * Shows an error message: the session client's Message when a client exists, otherwise the fixed
 * text "unbekannter Fehler".
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Error : System.Web.UI.Page
{
	protected void Page_Load(object sender, EventArgs e)
	{

		Client client = (Client)Session["client"];

		if(client != null)
		{
			// An existing client's Message wins even when it is null or empty.
			ErrorMsg.Text = client.Message;
			return;
		}
		
		string LastError = (string)Session["LastError"];
		
		if(LastError != null)
		{
			ErrorMsg.Text = "unbekannter Fehler";
			return ;
		}
		
		ErrorMsg.Text = "unbekannter Fehler";

	}
}
