/*
 * Server-side ASP.NET control that draws up to four login panels (prepaid code, free password,
 * user account and a PayPal amount) in a two-row grid and handles their submits.
 * CreateChildControls builds one button and its text boxes per panel, plus one shared validator,
 * and makes Enter in a box post back as that panel's button. A click is turned into a login mode
 * and passed to Login, which retargets and runs validation, copies the entered text onto the
 * session's Client, and then starts a PayPal transaction, registers the verified client and
 * redirects, or shows a message. RenderContents lays out the enabled panels through the Render*Box
 * methods, which share the mi_BoxCount and mi_TopCount counters and must run in order after those
 * counters are reset.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace CysaTra
{
	/// <summary>
	/// ParseChildren(false) makes inner markup be treated as child controls rather than as property
	/// values.
	/// </summary>
	[ToolboxData("<{0}:LoginBox runat=\"server\"> </{0}:LoginBox>")]
	[ParseChildren(false)]
	[DefaultProperty("Text")]
	public class LoginBox :  WebControl,INamingContainer
	{

		/// <summary>
		/// Kept in ViewState so it survives postbacks, and returns an empty string when never set.
		/// CreateChildControls copies it into the validator once, so it must be set before the
		/// child controls are built.
		/// </summary>
		public string ErrorControlId
		{
			get
			{
				string ls_ErrorControlId = string.Empty;

				if (ViewState["ErrorControlId"] != null)
				{
					ls_ErrorControlId = ViewState["ErrorControlId"] as string;
				}

				return ls_ErrorControlId;
			}
			set
			{
				ViewState["ErrorControlId"] = value;
			}
		}
		/// <summary>
		/// Looked up again on every access: it searches the master page's "MiddleContent" control
		/// for the id in ErrorControlId. It needs a master page with that control, and the found
		/// element must be an HtmlGenericControl for the cast to succeed.
		/// </summary>
		public HtmlGenericControl ErrorLbl
		{
			get
			{
				Control k_ContentCell = Page.Master.FindControl("MiddleContent");
				HtmlGenericControl k_Control = (HtmlGenericControl)k_ContentCell.FindControl(ErrorControlId);
				return k_Control;
			}
		}


		/// <summary>
		/// Calls EnsureChildControls first, so any read of the collection, including one from
		/// outside this class, builds the buttons, boxes and validator.
		/// </summary>
		public override ControlCollection Controls
		{
			get
			{
				EnsureChildControls();
				return base.Controls;
			}
		}
		/// <summary>
		/// These properties are plain fields and are not kept in ViewState. Each request starts
		/// from the constructor defaults plus whatever the markup or page code sets.
		/// </summary>
		public bool ShowTOU
		{
			get { return mb_ShowTOU; }
			set { mb_ShowTOU = value; }
		}
        /// <summary>
        /// When true, RenderFreePasswordBox appends a terms-of-use sentence to the free-password
        /// description.
        /// </summary>
        public bool ShowFreeTOU
		{
            get { return mb_ShowFreeTOU; }
            set { mb_ShowFreeTOU = value; }
		}
		/// <summary>
		/// Read only in AddButton while the child controls are built. Changing it afterwards does
		/// not affect buttons that already exist.
		/// </summary>
		public bool CtrEnabled
		{
			get { return mb_CtrEnabled; }
			set { mb_CtrEnabled = value; }
		}
		/// <summary>
		/// The constructor sets these three CSS names, and OnInit replaces them with the TOU
		/// variants when ShowTOU is true.
		/// </summary>
		public string LeftCSS
		{
			get { return ms_LeftCSS; }
			set { ms_LeftCSS = value; }
		}
		public string MiddleCSS
		{
			get { return ms_MiddleCSS; }
			set { ms_MiddleCSS = value; }
		}
		public string RightCSS
		{
			get { return ms_RightCSS; }
			set { ms_RightCSS = value; }
		}
		public string StylePrefix
		{
			get { return ms_StylePrefix; }
			set { ms_StylePrefix = value; }
		}

		/// <summary>
		/// One button and its text boxes per panel, created along with the instance.
		/// mk_LoginBtn_OnClick tells the buttons apart by comparing references against these
		/// fields.
		/// </summary>
		private SiteCafeButton		mk_UserLoginBtn					= new SiteCafeButton();
		private SiteCafeButton		mk_CodeLoginBtn					= new SiteCafeButton();
		private SiteCafeButton		mk_FreePasswordLoginBtn			= new SiteCafeButton();
		private SiteCafeButton		mk_PayPalLoginBtn				= new SiteCafeButton();
		private TextBox				mk_CodeEdt						= new TextBox();
		private TextBox				mk_FreePasswordEdt				= new TextBox();
		private TextBox				mk_UserEdt						= new TextBox();
		private TextBox				mk_PasswordEdt					= new TextBox();
		private TextBox				mk_AmountEdt					= new TextBox();
		/// <summary>
		/// A single validator serves every panel. Login points it at the field that belongs to the
		/// chosen mode before validating.
		/// </summary>
		private k_RegExValidator	mk_LoginValid					= new k_RegExValidator();

        private bool mb_ShowTOU;
        private bool mb_ShowFreeTOU;
        private bool mb_CtrEnabled;

        private string ms_LeftCSS;
        private string ms_MiddleCSS;
        private string ms_RightCSS;
        private string ms_StylePrefix;

        /// <summary>
        /// mi_BoxCount counts the panels already written in the current render, and mi_TopCount is
        /// how many panels go in the top row. RenderContents resets both before any panel is drawn.
        /// </summary>
        private int mi_BoxCount;
        private int mi_TopCount;


		/// <summary>
		/// The base tag makes the control render as an outer div. The terms-of-use flags come from
		/// configuration, and the controls start out enabled.
		/// </summary>
		public LoginBox() : base(HtmlTextWriterTag.Div)
		{
			ShowTOU		= k_Config.Instance.ShowTermsOfUse;
            ShowFreeTOU = k_Config.Instance.ShowFreeTermsOfUse;
			CtrEnabled	= true;

			LeftCSS		= "PrepaidCodeBgLeft";
			MiddleCSS	= "PrepaidCodeBgCenter";
			RightCSS	= "PrepaidCodeBgRight";
			StylePrefix	= "CodeDiv";
		}

		/// <summary>
		/// Only when CtrEnabled is true is a button wired to the shared click handler and set to
		/// validate. A disabled button is still added and rendered, but BtnEnabled is false.
		/// </summary>
		private void AddButton(SiteCafeButton ak_Btn)
		{
			ak_Btn.ID = ak_Btn.ClientID;
			ak_Btn.BtnEnabled = CtrEnabled;

			if (CtrEnabled)
			{
                ak_Btn.Click += new EventHandler(mk_LoginBtn_OnClick);
                ak_Btn.CausesValidation = true;
			}

			Controls.Add(ak_Btn);
		}
		/// <summary>
		/// CausesValidation is off on the box itself. The keypress script posts back under the
		/// given button's UniqueID when key code 13 (Enter) is pressed, so Enter submits that
		/// panel's own button instead of the form default.
		/// </summary>
		private void AddTextBox(TextBox ak_Edt, TextBoxMode ak_Mode, Control ak_Button)
		{
			ak_Edt.ID = ak_Edt.ClientID;
			ak_Edt.Style.Add("width", "99%");
			ak_Edt.Style.Add("height", "16px");
			ak_Edt.TextMode = ak_Mode;

			ak_Edt.CausesValidation = false;

			Controls.Add(ak_Edt);
			ak_Edt.Attributes.Add("onkeypress", string.Format("if(event.keyCode == '13')__doPostBack('{0}','');", ak_Button.UniqueID));
		}

		/// <summary>
		/// Buttons are added before the text boxes, so each button's UniqueID already carries this
		/// naming container's prefix when AddTextBox writes it into the Enter script. The user name
		/// box and the password box both post back as mk_UserLoginBtn. Boxes in Password mode do
		/// not render their value back after a postback.
		/// </summary>
		protected override void CreateChildControls()
		{
			AddButton(mk_CodeLoginBtn);
			AddButton(mk_FreePasswordLoginBtn);
			AddButton(mk_UserLoginBtn);
			AddButton(mk_PayPalLoginBtn);

			AddTextBox(mk_CodeEdt, TextBoxMode.Password, mk_CodeLoginBtn);
			AddTextBox(mk_FreePasswordEdt, TextBoxMode.Password, mk_FreePasswordLoginBtn);
			AddTextBox(mk_UserEdt, TextBoxMode.SingleLine, mk_UserLoginBtn);
			AddTextBox(mk_PasswordEdt, TextBoxMode.Password, mk_UserLoginBtn);
			AddTextBox(mk_AmountEdt, TextBoxMode.SingleLine, mk_PayPalLoginBtn);

            // The initial target is the code box. Login retargets it on every attempt. Only
            // letters, digits and the dashes of a code typed in groups pass the pattern.
            mk_LoginValid.ControlToValidate = mk_CodeEdt.ID;
            mk_LoginValid.ValidExpression = "[a-zA-Z0-9-]*";
			// Copied only here, so a later change to ErrorControlId does not reach the validator.
			mk_LoginValid.ErrorControlId = ErrorControlId;
            // Both messages are loaded from the string table by number: one for the required check
            // and one for the pattern.
            mk_LoginValid.RequiredMessage = k_Tools.LoadString(40006);
            mk_LoginValid.Message = k_Tools.LoadString(40007);

			Controls.Add(mk_LoginValid);
		}

		/// <summary>
		/// Raised at the very start of every Login, before validation, so subscribers also run for
		/// attempts that fail afterwards.
		/// </summary>
		public event EventHandler OnLoginClick;

		/// <summary>
		/// Any sender other than the user, code and PayPal buttons becomes FreePassword. That case
		/// includes mk_FreePasswordLoginBtn itself.
		/// </summary>
		private void mk_LoginBtn_OnClick(Object sender, EventArgs e)
		{
			Client.LoginMode k_Mode =	(sender == mk_UserLoginBtn) ?
										Client.LoginMode.UserAccount :
											(sender == mk_CodeLoginBtn) ?
											Client.LoginMode.Code :
												(sender == mk_PayPalLoginBtn) ?
												Client.LoginMode.PayPal :
												Client.LoginMode.FreePassword;

			Login(k_Mode);
		}
		
		/// <summary>
		/// Public, so a page can call it directly with a mode without a button click. Order: notify
		/// subscribers, retarget the validator, validate, copy the input onto the session client,
		/// then take the PayPal, verified or failed branch.
		/// </summary>
		public void Login(Client.LoginMode ak_Mode)
		{
			if (OnLoginClick != null)
			{
				OnLoginClick(this, EventArgs.Empty);
			}

			// PayPal falls into the final else and targets the amount box, although the PayPal
			// branch below checks the amount itself and never runs the validator.
			if (ak_Mode == Client.LoginMode.Code)
			{
				mk_LoginValid.ControlToValidate = mk_CodeEdt.ID;
			}
			else if (ak_Mode == Client.LoginMode.UserAccount)
			{
				mk_LoginValid.ControlToValidate = mk_PasswordEdt.ID;
			}
			else if (ak_Mode == Client.LoginMode.FreePassword)
			{
				mk_LoginValid.ControlToValidate = mk_FreePasswordEdt.ID;
			}
			else
			{
				mk_LoginValid.ControlToValidate = mk_AmountEdt.ID;
			}

			// The amount is in cents, which matches the value the client-side stepper writes into
			// the amount box.
			int li_Amount = 0;

			if (ak_Mode == Client.LoginMode.PayPal)
			{
				// Example: with PayPalMinimum 5.00 the lower bound is 500. An input of "1250"
				// passes, "abc" or "100" fails, and anything above 999999 (9999.99) fails. A
				// failure writes the error string and stops before the session is touched.
				if (!int.TryParse(mk_AmountEdt.Text, out li_Amount) ||
					li_Amount < (int)(k_Config.Instance.PayPalMinimum * 100) ||
					li_Amount > 999999)
				{
                    ErrorLbl.InnerHtml = k_Tools.LoadString(41806);
					return;
				}
			}
			else
			{
				// First the shared validator runs directly, then Page.Validate runs the page's
				// validators. The attempt ends silently when Page.IsValid is false, and showing
				// the error is left to the validators.
				Validate();
				Page.Validate();

				if (!Page.IsValid)
				{
					return;
				}
			}

			// Without a client address in the session, no login is tried and the user is sent back
			// to Login.aspx.
			string ls_ClientIp = Page.Session["ClientIp"] as string;

			if (ls_ClientIp != null)
			{
				// IPAddress.Parse throws a FormatException if the stored string is not a valid
				// address. The session must also hold a Client under "client".
				IPAddress k_Address = IPAddress.Parse(ls_ClientIp);
				Client k_Client = (Client)Page.Session["client"];

				// All four fields are copied whatever the mode. Dashes are removed from the code,
				// so "ABCD-1234" is stored as "ABCD1234", which the validator's pattern allows.
				k_Client.Code = mk_CodeEdt.Text.Replace("-", string.Empty);
				k_Client.UserName = mk_UserEdt.Text;
				k_Client.Password = mk_PasswordEdt.Text;
				k_Client.FreePassword = mk_FreePasswordEdt.Text;

                if (ak_Mode == Client.LoginMode.PayPal)
                {
					// A new code is created and handed to the transaction together with the amount
					// converted back from cents, so 1250 becomes 12.50m.
					r_SiteCafeCode k_SiteCafeCode = Global.SiteCafeServer.CreateCode(0);
                    k_PaypalTransaction k_Transaction = new k_PaypalTransaction((decimal)li_Amount / 100, k_Config.Instance.Currency, k_SiteCafeCode);

                    // The transaction is kept in the session only when GetTokenAndRedirect returns
                    // true. Otherwise the method returns without writing an error message.
                    if (k_Transaction.GetTokenAndRedirect())
                    {
                       HttpContext.Current.Session["PayPalTransaction"] = k_Transaction;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (k_Client.Verify(ak_Mode))
				{
					// The session is attached before the client is registered under its address.
					// Redirect with endResponse true stops the rest of the request from running.
					k_Client.Session = Page.Session;

					Global.AddClient(k_Address, k_Client);
					Page.Response.Redirect("Success.aspx", true);
                }
                else
                {
					// Shows the reason the Client object reports for the failed verification.
					ErrorLbl.InnerHtml = k_Client.Message;
					return;
				}
			}
			else
			{
				Page.Response.Redirect("Login.aspx");
			}
		}
		
		/// <summary>
		/// Runs only the shared validator, so its result is set before Page.Validate checks the
		/// whole page.
		/// </summary>
		private void Validate()
		{
			mk_LoginValid.Validate();
		}

		/// <summary>
		/// The script block is registered under the key "Display" for this type, so the page gets
		/// only one copy. It hides the amount input inside #Display, seeds it with the minimum in
		/// cents, and adds plus and minus buttons that step by PayPalStep cents. The value stays
		/// between the minimum and 999999, the same limits Login checks. GetCurrencyString turns
		/// 1250 into "12.5"+""+"0" = "12.50", 500 into "5"+".0"+"0" = "5.00" and 1205 into "12.05".
		/// Braces inside the string are doubled because it is a string.Format template.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			if (ShowTOU)
			{
				LeftCSS = "PrepaidCodeTOUBgLeft";
				MiddleCSS = "PrepaidCodeTOUBgCenter";
				RightCSS = "PrepaidCodeTOUBgRight";
			}

			if (k_Config.Instance.PayPalAccess)
			{
                Page.ClientScript.RegisterClientScriptBlock
                (
					typeof(LoginBox),
					"Display",
					string.Format(@"
						var li_MinAmount = {0};
						var li_MaxAmount = {1};
						var li_Step = {2};
						var ls_CurrencySign = ""{3}"";

						$(function()
						{{
							$(':input', $('#Display')).hide().val(li_MinAmount);
							$('#Display').append('<div class=""Display"">\
								<div class=""DisplayLeft""></div>\
								<div class=""DisplayCenter"">' + ls_CurrencySign + '</div>\
								<div id=""DisplayText"" class=""DisplayCenter"" style=""width: 92px;"">' + GetCurrencyString(li_MinAmount) + '</div>\
								<div class=""DisplayRight""></div>\
								<div class=""DisplayButtons"">\
									<div id=""DisplayPlusBtn"" class=""DisplayBtn""></div>\
									<div id=""DisplayMinusBtn"" class=""DisplayBtn""></div>\
								</div>\
							</div>');

							$('.DisplayBtn').hover(function()
							{{
								$(this).toggleClass(""Over"", true);
							}},
							function()
							{{
								$(this).toggleClass(""Over"", false);
							}});
							
							$('#DisplayPlusBtn').click(function()
							{{
								$input = $(':input', $('#Display'));
								$display = $('#DisplayText');
								var li_Amount = parseInt($input.val());
								var li_NewAmount = Math.min(li_Amount + li_Step, li_MaxAmount);
								$input.val(li_NewAmount);
								$display.text(GetCurrencyString(li_NewAmount));
							}});
							
							$('#DisplayMinusBtn').click(function()
							{{
								$input = $(':input', $('#Display'));
								$display = $('#DisplayText');
								var li_Amount = parseInt($input.val());
								var li_NewAmount = Math.max(li_Amount - li_Step, li_MinAmount);
								$input.val(li_NewAmount);
								$display.text(GetCurrencyString(li_NewAmount));
							}});
						}});

						function GetCurrencyString(ai_Cents)
						{{
							return (ai_Cents / 100) + ((ai_Cents % 100 == 0) ? "".0"" : """") + ((ai_Cents % 10 == 0) ? ""0"" : """");
						}}",

						(int)(k_Config.Instance.PayPalMinimum * 100),
						999999,
						(int)(k_Config.Instance.PayPalStep * 100),
						k_Config.Instance.CurrencySign),

					true
				);
			}
            
			// The base call comes after the CSS swap and the script registration, so both are done
			// before later lifecycle stages run.
			base.OnInit(e);
		}
		/// <summary>
		/// mi_TopCount rounds half of AccessCount up: 3 panels give 2 on top and 1 below, 4 give 2
		/// and 2, and 1 gives 1. Panels are drawn in the order code, free password, user account,
		/// PayPal, and the layout relies on AccessCount matching the number of enabled flags. An
		/// odd count adds an empty filler so both rows are the same length, except when only one
		/// panel is shown and there are no free sites. For example, 3 panels plus the filler make
		/// two rows of two.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			mi_BoxCount = 0;
			mi_TopCount = (k_Config.Instance.AccessCount + 1) / 2;

			if (k_Config.Instance.CodeAccess)
			{
				RenderCodeBox(writer);
			}
			if (k_Config.Instance.FreeAccess)
			{
				RenderFreePasswordBox(writer);
			}
			if (k_Config.Instance.LoginAccess)
			{
				RenderLoginBox(writer);
			}
			if (k_Config.Instance.PayPalAccess)
			{
				RenderPayPalBox(writer);
			}

			if (k_Config.Instance.AccessCount % 2 == 1 && (k_Config.Instance.FreeSites.Count > 0 || k_Config.Instance.AccessCount != 1))
			{
				RenderEmptyBox(writer);
			}
		}

		/// <summary>
		/// Every Render*Box method follows this pattern. Panels before mi_TopCount get the "Top"
		/// classes and the rest get "Middle". The panel at exactly mi_TopCount first writes a
		/// clearing div that starts the second row.
		/// </summary>
		protected void RenderLoginBox(HtmlTextWriter writer)
		{
			//	Next column/line starts
			string ls_Div = (mi_BoxCount < mi_TopCount) ? "Top" : "Middle";

			if (mi_BoxCount == mi_TopCount)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Style, "clear: both;");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.RenderEndTag();
			}
			// The class names are built from the row name, so a top panel uses Top, TopBar and
			// TopContent, and a lower one uses Middle, MiddleBar and MiddleContent.
			writer.AddAttribute(HtmlTextWriterAttribute.Class, ls_Div);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			//	Elements inside Next
			writer.AddAttribute(HtmlTextWriterAttribute.Class, string.Format("{0}Bar", ls_Div));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	Top/MiddleBar
			writer.Write(k_Tools.LoadString(41916));
			writer.RenderEndTag();							//	Top/MiddleBar

			writer.AddAttribute(HtmlTextWriterAttribute.Class, string.Format("{0}Content", ls_Div));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	Top/MiddleContent

			writer.AddAttribute(HtmlTextWriterAttribute.Class, "LoginDescription");
			writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, "url('Images/Ico/user-account_ico.gif')");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	UserDescription
			// The left padding leaves room for the icon set as the description's background image.
			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "54px");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	UserDescriptionText
			writer.Write(k_Tools.LoadString(307));
			writer.RenderEndTag();							//	UserDescriptionText
			writer.RenderEndTag();							//	UserDescription


			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "295px");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Margin, "0 3px");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "1");

			writer.RenderBeginTag(HtmlTextWriterTag.Table);	//	UserTable
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);		//	UserTr
			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, "6px");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	UserLbl
			writer.Write(k_Tools.LoadString(308));
			writer.RenderEndTag();							//	UserLbl

			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	UserEdt
			// RenderContents is overridden, so child controls appear only where they are rendered
			// explicitly, as here inside the table cell.
			mk_UserEdt.RenderControl(writer);
			writer.RenderEndTag();							//	UserEdt
			writer.RenderEndTag();							//	UserTr



			writer.RenderBeginTag(HtmlTextWriterTag.Tr);		//	PasswordTr
			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingTop, "1px");
			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, "6px");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	PasswordLbl
			writer.Write(k_Tools.LoadString(309));
			writer.RenderEndTag();							//	PasswordLbl

			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingTop, "1px");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	PasswordEdt
			mk_PasswordEdt.RenderControl(writer);
			writer.RenderEndTag();							//	PasswordEdt
			writer.RenderEndTag();							//	PasswordTr



			writer.RenderBeginTag(HtmlTextWriterTag.Tr);		//	LoginBtnTr

			// The empty cell keeps the button lined up under the input column.
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.RenderEndTag();

			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingTop, "3px");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	LoginBtn
			mk_UserLoginBtn.RenderControl(writer);
			writer.RenderEndTag();							//	LoginBtn

			writer.RenderEndTag();							//	LoginBtnTr
			writer.RenderEndTag();							//	UserTable




			writer.RenderEndTag();							//	Top/MiddleContent
			writer.RenderEndTag();							//	TopColumn/MiddleLine

			// Advancing the shared counter decides the row of the next panel and whether it writes
			// the clearing div.
			mi_BoxCount++;
		}
		/// <summary>
		/// Writes an empty "TopEmpty" or "MiddleEmpty" div as a filler and counts it as a panel. It
		/// can therefore also start the second row, as it does with a single panel when free sites
		/// exist.
		/// </summary>
		protected void RenderEmptyBox(HtmlTextWriter writer)
		{
			//	Next column/line starts
			string ls_Div = (mi_BoxCount < mi_TopCount) ? "Top" : "Middle";

			if (mi_BoxCount == mi_TopCount)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Style, "clear: both;");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.RenderEndTag();
			}
			writer.AddAttribute(HtmlTextWriterAttribute.Class, string.Format("{0}Empty", ls_Div));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			writer.RenderEndTag();											//	TopColumn/MiddleLine
			
			mi_BoxCount++;
		}
		protected void RenderFreePasswordBox(HtmlTextWriter writer)
		{
			//	Next column/line starts
			string ls_Div = (mi_BoxCount < mi_TopCount) ? "Top" : "Middle";

			if (mi_BoxCount == mi_TopCount)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Style, "clear: both;");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.RenderEndTag();
			}
			writer.AddAttribute(HtmlTextWriterAttribute.Class, ls_Div);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			//	Elements inside Next
			writer.AddAttribute(HtmlTextWriterAttribute.Class, string.Format("{0}Bar", ls_Div));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	Top/MiddleBar
			writer.Write(k_Tools.LoadString(41917));
			writer.RenderEndTag();							//	Top/MiddleBar

			writer.AddAttribute(HtmlTextWriterAttribute.Class, string.Format("{0}Content", ls_Div));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	Top/MiddleContent








			writer.AddAttribute(HtmlTextWriterAttribute.Class, "LoginDescription");
			writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, "url('Images/Ico/password_ico.gif')");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	FreePasswordDescription
			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "52px");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	FreePasswordDescriptionText

			writer.Write(k_Tools.LoadString(41703));
			// The resource string is used as a format with "false" as its only argument.
			if (ShowFreeTOU)
			{
				writer.Write(" " + string.Format(k_Tools.LoadString(40005), "false"));
			}

			writer.RenderEndTag();							//	FreePasswordDescriptionText
			writer.RenderEndTag();							//	FreePasswordDescription

			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "295px");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Margin, "0 3px");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "1");

			writer.RenderBeginTag(HtmlTextWriterTag.Table);	//	CodeTable
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);		//	CodeTr
			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, "6px");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	CodeLbl
			// Uses the same label string as the password row of the user account panel.
			writer.Write(k_Tools.LoadString(309));
			writer.RenderEndTag();							//	CodeLbl


			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	CodeEdt
			mk_FreePasswordEdt.RenderControl(writer);
			writer.RenderEndTag();							//	CodeEdt
			writer.RenderEndTag();							//	CodeTr






			writer.RenderBeginTag(HtmlTextWriterTag.Tr);		//	LoginBtnTr

			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.RenderEndTag();

			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingTop, "3px");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	LoginBtn
			mk_FreePasswordLoginBtn.RenderControl(writer);
			writer.RenderEndTag();							//	LoginBtn

			writer.RenderEndTag();							//	LoginBtnTr

			writer.RenderEndTag();							//	CodeTable














			writer.RenderEndTag();							//	Top/MiddleContent
			writer.RenderEndTag();							//	TopColumn/MiddleLine

			mi_BoxCount++;
		}
		/// <summary>
		/// Drawn first whenever code access is enabled, so with that option on it always takes the
		/// top-left position.
		/// </summary>
		protected void RenderCodeBox(HtmlTextWriter writer)
		{
			//	Next column/line starts
			string ls_Div = (mi_BoxCount < mi_TopCount) ? "Top" : "Middle";

			if (mi_BoxCount == mi_TopCount)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Style, "clear: both;");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.RenderEndTag();
			}
			writer.AddAttribute(HtmlTextWriterAttribute.Class, ls_Div);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			//	Elements inside Next
			writer.AddAttribute(HtmlTextWriterAttribute.Class, string.Format("{0}Bar", ls_Div));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	Top/MiddleBar
			writer.Write(k_Tools.LoadString(41915));
			writer.RenderEndTag();							//	Top/MiddleBar

			writer.AddAttribute(HtmlTextWriterAttribute.Class, string.Format("{0}Content", ls_Div));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	Top/MiddleContent

			writer.AddAttribute(HtmlTextWriterAttribute.Class, "LoginDescription");
			writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, "url('Images/Ico/prepaid_code_ico.gif')");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	CodeDescription
			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "72px");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	CodeDescriptionText
			writer.Write(k_Tools.LoadString(40002));
			writer.RenderEndTag();							//	CodeDescriptionText
			writer.RenderEndTag();							//	CodeDescription

			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "295px");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Margin, "0 3px");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "1");

			writer.RenderBeginTag(HtmlTextWriterTag.Table);	//	CodeTable
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);		//	CodeTr
			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, "6px");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	CodeLbl
			writer.Write(k_Tools.LoadString(40003));
			writer.RenderEndTag();							//	CodeLbl

			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	CodeEdt
			mk_CodeEdt.RenderControl(writer);
			writer.RenderEndTag();							//	CodeEdt
			writer.RenderEndTag();							//	CodeTr

			writer.RenderBeginTag(HtmlTextWriterTag.Tr);		//	LoginBtnTr

			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.RenderEndTag();

			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingTop, "3px");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	LoginBtn
			mk_CodeLoginBtn.RenderControl(writer);
			writer.RenderEndTag();							//	LoginBtn

			writer.RenderEndTag();							//	LoginBtnTr

			writer.RenderEndTag();							//	CodeTable




			writer.RenderEndTag();							//	Top/MiddleContent
			writer.RenderEndTag();							//	TopColumn/MiddleLine

			mi_BoxCount++;
		}

		/// <summary>
		/// The div with id "Display" is the element the OnInit script looks for. Renaming it breaks
		/// the stepper, and because the id is fixed, only one PayPal panel per page can work.
		/// </summary>
		protected void RenderPayPalBox(HtmlTextWriter writer)
		{
			//	Next column/line starts
			string ls_Div = (mi_BoxCount < mi_TopCount) ? "Top" : "Middle";

			if (mi_BoxCount == mi_TopCount)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Style, "clear: both;");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.RenderEndTag();
			}
			writer.AddAttribute(HtmlTextWriterAttribute.Class, ls_Div);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			//	Elements inside Next
			writer.AddAttribute(HtmlTextWriterAttribute.Class, string.Format("{0}Bar", ls_Div));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	Top/MiddleBar
			writer.Write(k_Tools.LoadString(41914));
			writer.RenderEndTag();							//	Top/MiddleBar

			writer.AddAttribute(HtmlTextWriterAttribute.Class, string.Format("{0}Content", ls_Div));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	Top/MiddleContent

			writer.AddAttribute(HtmlTextWriterAttribute.Class, "LoginDescription");
			writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, "url('Images/Ico/paypal_ico.gif')");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	PayPalDescription
			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "70px");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	PayPalDescriptionText
			writer.Write(k_Tools.LoadString(41805));
			writer.RenderEndTag();							//	PayPalDescriptionText
			writer.RenderEndTag();							//	PayPalDescription

			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "295px");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Margin, "0 3px");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "1");

			writer.RenderBeginTag(HtmlTextWriterTag.Table);	//	PayPalTable
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);		//	InlineTr

			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "64px");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	AmountLbl
			writer.Write(k_Tools.LoadString(41802));
			writer.RenderEndTag();							//	AmountLbl

			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	DisplayTd
			writer.AddAttribute(HtmlTextWriterAttribute.Id, "Display");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);	//	Display
			// The amount box holds cents. The script hides it and shows the formatted amount in
			// its place.
			mk_AmountEdt.RenderControl(writer);
			writer.RenderEndTag();							//	Display
			writer.RenderEndTag();							//	DisplayTd

			writer.RenderEndTag();							//	InlineTr



			writer.RenderBeginTag(HtmlTextWriterTag.Tr);		//	LoginBtnTr

			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.RenderEndTag();

			writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingTop, "3px");
			writer.RenderBeginTag(HtmlTextWriterTag.Td);		//	LoginBtn
			mk_PayPalLoginBtn.RenderControl(writer);
			writer.RenderEndTag();							//	LoginBtn

			writer.RenderEndTag();							//	LoginBtnTr

			writer.RenderEndTag();							//	PayPalTable




			writer.RenderEndTag();							//	Top/MiddleContent
			writer.RenderEndTag();							//	TopColumn/MiddleLine

			// This is the last panel drawn before the optional filler.
			mi_BoxCount++;
		}
	}
}
