/*
 * Builds the login page from configuration. When the session already carries a client IP, it tries
 * to log that machine in at once. On first load it sizes the container and shows the price, logo
 * and terms box. On every load it shows PayPal errors and keeps origUrl in session. A successful
 * verification registers the client in Global under its IP hash and redirects. OnPreRender then
 * emits the terms script and, when an error text was set, a jQuery dialog.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class _Login : System.Web.UI.Page
{
	private string TOU
	{
		get
		{
			// Terms-of-use text, string 40036, which RegisterScript passes to the script as {0}.
			return k_Tools.LoadString(40036);
		}
	}

	private static string ScriptBlock
	{
		get
		{
			// Format template: doubled braces become single JavaScript braces after string.Format.
			// ShowTOU shows {0} when ab_TouMode is true and {1} otherwise. It sets the text area
			// 252 pixels shorter than the height from GetPageHeight, which is the larger of the
			// scroll height and the window height.
			return @"<script type=""text/javascript"">
					/* <![CDATA[ */
					
						                
					function ShowTOU(ab_Visible, ab_TouMode)
					{{
							lk_BoxDiv = document.getElementById(""TermsAndConditionsBoxDiv"");
							lk_BoxDiv.style.display = ab_Visible ? ""block"" : ""none""; 
							
							lk_DescriptionDiv = document.getElementById(""TOUDescriptionDiv"");
							lk_DescriptionDiv.style.display = ab_Visible ? ""block"" : ""none"";
							
							lk_TextDiv = document.getElementById(""TOUTextDiv"");
							
							if (ab_Visible)
								lk_TextDiv.innerHTML = ab_TouMode ? ""{0}"" : ""{1}"";
							
							li_PageHeight = GetPageHeight();

							lk_BoxDiv.style.height = li_PageHeight + ""px"";
							lk_TextDiv.style.height = (li_PageHeight - 252) + ""px"";
					}}
 
					function GetPageHeight() {{
						var li_ScrollHeight = 0;
						if (window.innerHeight && window.scrollMaxY) {{
							li_ScrollHeight = window.innerHeight + window.scrollMaxY;
						}} else if (document.body.scrollHeight > document.body.offsetHeight) {{
							li_ScrollHeight = document.body.scrollHeight;
						}} else {{
							li_ScrollHeight = document.body.offsetHeight;
						}}
						
						var li_WindowHeight = 0;
						if (self.innerHeight) {{
							li_WindowHeight = self.innerHeight;
						}} else if (document.documentElement && document.documentElement.clientHeight) {{
							li_WindowHeight = document.documentElement.clientHeight;
						}} else if (document.body) {{
							li_WindowHeight = document.body.clientHeight;
						}}
						
						var li_PageHeight = 0;
						if (li_ScrollHeight < li_WindowHeight) {{
							li_PageHeight = li_WindowHeight;
						}} else {{
							li_PageHeight = li_ScrollHeight;
						}}
						
						return li_PageHeight;
					}}
					/* ]]> */
					</script>";
		}
	}

	protected void Page_Load(object sender, EventArgs e)
	{
		Title = Global.SiteCafe.LoadString(40034);

		MasterPages_LorsatroMasterPage masterPage = (MasterPages_LorsatroMasterPage)this.Page.Master;

		string origUrl;

			
		if(!this.IsPostBack)
		{
			// Width is 322 px per column: one column if there are any free sites, plus one for
			// each pair of access kinds, rounded up. With 2 free sites and AccessCount 3 it is 322
			// + ((3+1)/2)*322 = 966 px.
			LoginContainer.Style.Add(HtmlTextWriterStyle.Width, Unit.Pixel(((k_Config.Instance.FreeSites.Count > 0) ? 322 : 0) + ((k_Config.Instance.AccessCount + 1) / 2) * 322).ToString());
			FreeSitesLbl.Text  = k_Tools.LoadString(41910);

			TitleLbl.Text = k_Config.Instance.Title;

			// The price line appears only if at least one paid access kind (code, PayPal or login)
			// is enabled.
			if(k_Config.Instance.CodeAccess || k_Config.Instance.PayPalAccess || k_Config.Instance.LoginAccess)
				PriceLbl.Text = k_Tools.LoadString(2041) + ": " + k_Config.Instance.CurrencySign + " " + Global.PerHour;
			else
				PriceLbl.Visible = false;
			NoScriptDiv.InnerHtml = k_Tools.LoadString(40033);

			LogoImg.ImageUrl = string.Format("~/Images/Gfx/{0}", k_Config.Instance.CompanyLogo);
			
			// The terms markup is string 40005 with its placeholder filled by "true", appended to
			// what TouBox already holds.
			if (k_Config.Instance.ShowTermsOfUse)
				TouBox.InnerHtml += string.Format(k_Tools.LoadString(40005), "true");

			if(k_Config.Instance.FreeSites.Count == 0)
				MiddleContent.Visible = false;
		}
				
		// The error text comes from the request and is HTML-encoded before it goes into the
		// markup.
		if(Request.Params["PayPalError"] != null)
		{
			ErrorLbl.InnerHtml =  "PayPal Error: "+ HttpUtility.HtmlEncode(Request.Params["PayPalError"]);
		}
		
		origUrl = Request.QueryString["origUrl"];
		
		// origUrl is stored only when present, so an earlier value survives loads that lack the
		// parameter.
		if(origUrl != null)
		{
			Session["origUrl"] = origUrl;
		}
		
        // A ClientIp in session triggers the automatic login; without it the page only shows the
        // form.
        string ip = (string)Session["ClientIp"];
		if(ip != null)
		{
            System.Net.IPAddress client = System.Net.IPAddress.Parse(ip);
			// A new Client for this IP replaces any client already in the session before
			// verification.
			Client newClient = new Client(client, "empty");
			Session["client"] = newClient;

			if (newClient.IsSCClientConnected())
			{
				// A result of 0 leads to login; 30126 shows the client's message; any other value
				// leaves the page with no error.
				int ret = newClient.VerifyExt();
				
				if (ret == 0)
				{
					// If Global already holds a client for this IP, its code is carried over, so a
					// returning machine keeps the code it had.
					Client storedClient = (Client)Global.Clients[client.GetHashCode()];
					string Code = newClient.Code;
					
					if (storedClient != null)
					{
						Code = storedClient.Code;
					}
					
					newClient.Code = Code;
					newClient.Session = Session;
					Global.AddClient(client, newClient);

					
					if(origUrl != null)
					{
						// origUrl takes priority over Success.aspx; the returns keep later code
						// from running.
						Response.Redirect(origUrl, true);
						return;
					}
					
					Response.Redirect("Success.aspx", true);
					return;
				}
				else if (30126 == ret)
				{
					ErrorLbl.InnerHtml = "Error: "+newClient.Message;
				}

			}
			else
			{
				// When the SC client is not connected, VerifyExt is never called and the message
				// is shown directly.
				ErrorLbl.InnerHtml = "Error: "+newClient.Message;
			}
		}
	}
	
	protected override void OnPreRender(EventArgs e)
	{
		RegisterScript() ;		
		base.OnPreRender(e);
	}
	
	private void RegisterScript() 
	{
		ClientScriptManager csm = this.Page.ClientScript;

		// The key check keeps the block from being registered twice in one request.
		if (!csm.IsClientScriptBlockRegistered(this.GetType(), "LoginKeyPress"))
		{
			// Both terms texts are fitted into double-quoted JavaScript literals: newlines become
			// <br />, quotes get a backslash and carriage returns are dropped. For example a CR LF
			// "b" becomes a<br />\"b\".
			string script = string.Format(ScriptBlock, TOU.Replace("\n","<br />").Replace("\"", "\\\"").Replace("\r", ""), k_Config.Instance.FreeTOU.Replace("\n","<br />").Replace("\"", "\\\"").Replace("\r", ""));
			
			csm.RegisterClientScriptBlock(this.GetType(), "LoginKeyPress",  script, false);
		}

		// The dialog is registered only when Page_Load filled ErrorLbl; otherwise ErrorDiv is
		// hidden and so not rendered.
		if(!string.IsNullOrEmpty(ErrorLbl.InnerHtml))
		{
			ErrorDiv.Visible = true;
			           
			// The final true makes ASP.NET add the script tags around the jQuery ready handler;
			// ClientID is the div's id in the rendered page.
			this.Page.ClientScript.RegisterClientScriptBlock( typeof(HtmlGenericControl), "Error",
                    string.Format(@"$(function() {{
					$('#{0}').dialog({{
						bgiframe: true,
						modal: true,
						title: 'Error',
						overlay: {{opacity: 0.5, background: 'black'}},
						buttons: {{
							Ok: function() {{
								$(this).dialog('close');
							}}
						}}
					}});
				}});", ErrorDiv.ClientID),
                    true
                );
		}
		else
		{
			ErrorDiv.Visible = false;
		}
	}
}
