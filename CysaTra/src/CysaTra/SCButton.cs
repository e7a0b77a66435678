/*
 * Renders a server-side button as a one-row table with three cells: a left corner image, a middle
 * cell that stacks a stretched image under the title text, and a right corner image. The title and
 * alt text come from string IDs resolved through Global.SiteCafe and cached in ViewState. While
 * the button is enabled, OnPreRender registers a script array of normal and hover image URLs named
 * after ScriptKey, and AddAttributesToRender wires mouseover and mouseout calls to SetButtonState
 * with the cell IDs from GetId. The same method builds the onclick script: an optional
 * CheckIsNotValid guard, then either the client script or a postback reference. A postback comes
 * back through RaisePostBackEvent, which raises Click and Command.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System;
using System.Web;
using System.Drawing.Design;

namespace CysaTra
{
	[DefaultProperty("Text")]
	[ToolboxData("<{0}:SCButton runat=\"server\"> </{0}:SCButton>")]
	[ParseChildren(false)]
	public class SCButton : WebControl, IPostBackEventHandler, IButtonControl
	{
		private int mi_TitleID;
		private int mi_AltID;
		private int mi_TitleWidth;
		private int mi_BtnWidth;
		private string ms_BtnCss;
		private string ms_CornerCss;
		private string ms_MiddleCss;
		private string ms_TitleCss;
		private bool mb_BtnEnabled;
		private bool mb_ClientOnly;
		private string ms_ImgLeft;
		private string ms_ImgMiddle;
		private string ms_ImgRight;
		private string ms_ImgOverLeft;
		private string ms_ImgOverMiddle;
		private string ms_ImgOverRight;
		private string ms_ImgDisabledLeft;
		private string ms_ImgDisabledMiddle;
		private string ms_ImgDisabledRight;
		private string ms_ScriptKey;
		private bool mb_IsHrefInternal;

		/// <summary>
		/// Takes the file name of ImgLeft without its path and extension, so the default
		/// "~/Images/Btn/standard_left_normal_btn.gif" gives "standard_left_normal_btn". That name
		/// serves as the JavaScript array name and as the script registration key, so buttons that
		/// share a left image share one array. ImgLeft must have a '.' after its last '/', or the
		/// length is negative and Substring throws.
		/// </summary>
		public string ScriptKey
		{
			get
			{
				ms_ScriptKey = ImgLeft.Substring(ImgLeft.LastIndexOf("/") + 1, ImgLeft.LastIndexOf(".") - ImgLeft.LastIndexOf("/") - 1);
				return ms_ScriptKey;
			}
		}

		public string ImgLeft
		{
			get { return ms_ImgLeft; }
			set {ms_ImgLeft = value;}
		}

		public string ImgMiddle
		{
			get { return ms_ImgMiddle; }
			set { ms_ImgMiddle = value; }
		}

		public string ImgRight
		{
			get { return ms_ImgRight; }
			set { ms_ImgRight = value; }
		}

		public string ImgOverLeft
		{
			get { return ms_ImgOverLeft; }
			set { ms_ImgOverLeft = value; }
		}

		public string ImgOverMiddle
		{
			get { return ms_ImgOverMiddle; }
			set { ms_ImgOverMiddle = value; }
		}

		public string ImgOverRight
		{
			get { return ms_ImgOverRight; }
			set { ms_ImgOverRight = value; }
		}

		public string ImgDisabledLeft
		{
			get { return ms_ImgDisabledLeft; }
			set { ms_ImgDisabledLeft = value; }
		}

		public string ImgDisabledMiddle
		{
			get { return ms_ImgDisabledMiddle; }
			set { ms_ImgDisabledMiddle = value; }
		}

		public string ImgDisabledRight
		{
			get { return ms_ImgDisabledRight; }
			set { ms_ImgDisabledRight = value; }
		}

		public bool BtnEnabled
		{
			get { return mb_BtnEnabled; }
			set { mb_BtnEnabled = value; }
		}

		public bool ClientOnly
		{
			get { return mb_ClientOnly; }
			set { mb_ClientOnly = value; }
		}

		public string BtnCss
		{
			get { return ms_BtnCss; }
			set { ms_BtnCss = value; }
		}

		public string TitleCss
		{
			get { return ms_TitleCss; }
			set { ms_TitleCss = value; }
		}

		public string CornerCss
		{
			get { return ms_CornerCss; }
			set { ms_CornerCss = value; }
		}

		public string MiddleCss
		{
			get { return ms_MiddleCss; }
			set { ms_MiddleCss = value; }
		}

		public int BtnWidth
		{
			// Computed from TitleWidth on every read, and the stored field is overwritten with the
			// result. The default TitleWidth of 50 gives 60: the 56-pixel middle cell plus 4
			// pixels for the corners.
			get { return mi_BtnWidth = (TitleWidth + 6 + 2 + 2); }
			set { mi_BtnWidth = value; }
		}

		public int TitleWidth
		{
			get { return mi_TitleWidth; }
			set { mi_TitleWidth = value; }
		}

		/// <summary>
		/// Kept in ViewState so the ID survives postbacks. It reads as 0 when unset, and 0 means no
		/// title.
		/// </summary>
		public int TitleID
		{
			get
			{
				if (ViewState["TitleId"] == null)
				{
					return 0;
				}
				return (int)ViewState["TitleId"];
			}
			set
			{
				ViewState["TitleId"] = value;
				mi_TitleID = value;
			}
		}

		/// <summary>
		/// Stored in ViewState like TitleID. It reads as 0 when unset, which makes Alt empty.
		/// </summary>
		public int AltID
		{
			get
			{
				if (ViewState["AltId"] == null)
				{
					return 0;
				}
				return (int)ViewState["AltId"];
			}
			set
			{
				ViewState["AltId"] = value;
				mi_AltID = value;
			}
		}

		[Bindable(true), Category("Text"), DefaultValue("SCButton"), Localizable(true)]
		public string Text
		{
			get
			{
				if (TitleID == 0)
				{
					return string.Empty;
				}
                // to make sure a dynamically changed TitleID is immediately noticed; TextId is the
                // ID that the cached text belongs to
                if (ViewState["Text"] == null || (int)ViewState["TextId"] != TitleID)
                {
                    ViewState["Text"] = LoadString(TitleID);
                    ViewState["TextId"] = TitleID;
                }

                return ViewState["Text"] as string;
			}
			// Tying the stored text to the current TitleID keeps it until the ID changes, after
			// which the getter reloads it from the string table.
			set
			{
				ViewState["Text"] = value;
				ViewState["TextId"] = TitleID;
			}
		}

		public string Alt
		{
			get
			{
				if (AltID == 0)
				{
					return string.Empty;
				}
                // Uses the same cache scheme as Text, checked against AltTextId so that a changed
                // AltID reloads the text.
                if (ViewState["AltText"] == null || (int)ViewState["AltTextId"] != AltID)
                {
                    ViewState["AltText"] = LoadString(AltID);
                    ViewState["AltTextId"] = AltID;
                }
                return ViewState["AltText"] as string;
			}
        }

		/// <summary>
		/// Returns "SCButton" until a prefix is stored in ViewState.
		/// </summary>
		public string StylePrefix
		{
			get
			{
				string str = "SCButton";
				if (ViewState["StylePrefix"] != null)
				{
					str = ViewState["StylePrefix"] as string;
				}
				return str;
			}
			set
			{
				this.ViewState["StylePrefix"] = value;
			}
		}

		public string HRef
		{
			get
			{
				if (ViewState["HRef"] == null)
				{
					return string.Empty;
				}
				return (string)ViewState["HRef"];
			}
			set
			{
				ViewState["HRef"] = value;
			}
		}

		public bool IsHrefInternal
		{
			get { return mb_IsHrefInternal; }
			set { mb_IsHrefInternal = value; }
		}

		public string Target
		{
			get
			{
				if (ViewState["Target"] == null)
				{
					return string.Empty;
				}
				return (string)ViewState["Target"];
			}
			set
			{
				ViewState["Target"] = value;
			}
		}

		/// <summary>
		/// Used as the click script only when ClientOnly is set, and reads as empty when unset.
		/// </summary>
		public string OnClientClick
		{
			get
			{
				if (ViewState["OnClientClick"] == null)
				{
					return string.Empty;
				}
				return (string)ViewState["OnClientClick"];
			}
			set
			{
				ViewState["OnClientClick"] = value;
			}
		}

		/// <summary>
		/// Passing Table to the base makes the control's outer tag a table, and RenderContents
		/// fills in its single row. TitleID 40004 is the default title string ID.
		/// </summary>
		public SCButton() : base(HtmlTextWriterTag.Table)
		{
			BtnEnabled = true;
			ClientOnly = false;
			TitleID = 40004;
			TitleWidth = 50;
			BtnCss = "SCButton_Normal";
			TitleCss = "SCButton_Title";
			CornerCss = "ImgCorner";
			MiddleCss = "ImgMiddle";
			ImgLeft = "~/Images/Btn/standard_left_normal_btn.gif";
			ImgMiddle = "~/Images/Btn/standard_center_normal_btn.gif";
			ImgRight = "~/Images/Btn/standard_right_normal_btn.gif";
			ImgOverLeft = "~/Images/Btn/standard_left_over_btn.gif";
			ImgOverMiddle = "~/Images/Btn/standard_center_over_btn.gif";
			ImgOverRight = "~/Images/Btn/standard_right_over_btn.gif";
			ImgDisabledLeft = "~/Images/Btn/login_left_disable_btn.gif";
			ImgDisabledMiddle = "~/Images/Btn/login_center_disable_btn.gif";
			ImgDisabledRight = "~/Images/Btn/login_right_disable_btn.gif";
		}

        /// <summary>
        /// Without a SiteCafe instance this returns a placeholder that shows the ID, so ID 40004
        /// gives "(Missing String ID: 40004)".
        /// </summary>
        private string LoadString(int ai_StringId)
        {
            if (Global.SiteCafe == null)
            {
                return String.Format("(Missing String ID: {0})", ai_StringId);
            }
            return Global.SiteCafe.LoadString(ai_StringId);
        }

        /// <summary>
        /// Scripts are registered only while enabled, which matches AddAttributesToRender emitting
        /// the mouse handlers only in that state.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
		{
			if (BtnEnabled)
			{
				RegisterScript();
			}
			base.OnPreRender(e);
		}


		/// <summary>
		/// Every cell image takes its enabled or disabled source from BtnEnabled. The Left, Middle
		/// and Right IDs must match those passed to SetButtonState so the script can swap the
		/// images on hover.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);

			writer.AddAttribute(HtmlTextWriterAttribute.Class, CornerCss);
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(BtnEnabled ? ImgLeft : ImgDisabledLeft));
			writer.AddAttribute(HtmlTextWriterAttribute.Class, CornerCss);
			writer.AddAttribute(HtmlTextWriterAttribute.Id, GetId("Left"));
			writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
			writer.RenderBeginTag(HtmlTextWriterTag.Img);
			writer.RenderEndTag();
			writer.RenderEndTag();

			writer.AddAttribute(HtmlTextWriterAttribute.Class, MiddleCss);
			// The middle cell, its relative div, the image and the title div all get TitleWidth +
			// 6 pixels, which is 56 for the default 50. The relative div lets the title div sit
			// over the image through CSS.
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Unit.Pixel(TitleWidth + 6).ToString());
			writer.RenderBeginTag(HtmlTextWriterTag.Td);

			writer.AddAttribute(HtmlTextWriterAttribute.Class, MiddleCss);
			writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Unit.Pixel(TitleWidth + 6).ToString());
			writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "relative");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			{
				writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(BtnEnabled ? ImgMiddle : ImgDisabledMiddle));
				writer.AddAttribute(HtmlTextWriterAttribute.Class, MiddleCss);
				writer.AddAttribute(HtmlTextWriterAttribute.Id, GetId("Middle"));
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
				writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Unit.Pixel(TitleWidth + 6).ToString());
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();

				writer.AddAttribute(HtmlTextWriterAttribute.Class, TitleCss);
				writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Unit.Pixel(TitleWidth + 6).ToString());
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.Write(this.Text);
				writer.RenderEndTag();
			}

			writer.RenderEndTag();
			writer.RenderEndTag();

			writer.AddAttribute(HtmlTextWriterAttribute.Class, CornerCss);
			writer.RenderBeginTag(HtmlTextWriterTag.Td);
			writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(BtnEnabled ? ImgRight : ImgDisabledRight));
			writer.AddAttribute(HtmlTextWriterAttribute.Class, CornerCss);
			writer.AddAttribute(HtmlTextWriterAttribute.Id, GetId("Right"));
			writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
			writer.RenderBeginTag(HtmlTextWriterTag.Img);
			writer.RenderEndTag();
			writer.RenderEndTag();

			writer.RenderEndTag();
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			if (BtnEnabled)
			{
				// The mouse handlers name the script array by ScriptKey, so RegisterScript must
				// have emitted that array for this key.
				writer.AddAttribute("onmouseover", string.Format("SetButtonState('{0}', '{1}', '{2}', false, {3}, '{4}');", GetId("Left"), GetId("Middle"), GetId("Right"), ScriptKey, this.ClientID));
				writer.AddAttribute("onmouseout", string.Format("SetButtonState('{0}', '{1}', '{2}', true, {3}, '{4}');", this.GetId("Left"), this.GetId("Middle"), GetId("Right"), ScriptKey, this.ClientID));
			}
			else
			{
				// This sets the field for the rest of the instance's life, and the normal class
				// does not come back if the button is enabled again later.
				BtnCss = "SCButton_Disabled";
			}


			writer.AddAttribute(HtmlTextWriterAttribute.Class, BtnCss);
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");

			if (BtnEnabled)
			{
				ClientScriptManager cs = Page.ClientScript;
				// Any onclick already in Attributes runs first, and the generated code is appended
				// after it.
				string strClick = this.Attributes["onclick"];

				if (strClick == null)
				{
					strClick = string.Empty;
				}

				// The guard is added only when validators exist, since RegisterScript emits
				// CheckIsNotValid only in that case.
				if (this.CausesValidation && this.Page != null && this.Page.Validators.Count > 0)
				{
					strClick += string.Format("if (CheckIsNotValid('{0}')) return false;", ValidationGroup);
				}

				if (ClientOnly)
				{
					strClick += OnClientClick;
				}
				else
				{
					strClick += cs.GetPostBackEventReference(this, string.Empty) + ";";
				}

				// Ending with "return false;" keeps the browser from taking any default action
				// after the script or postback call.
				strClick += "return false;";

				if (!string.IsNullOrEmpty(strClick))
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Onclick, strClick);
				}

				// The combined handler is first written to the writer directly, then pulled out of
				// Attributes so that base.AddAttributesToRender, which renders that collection,
				// does not emit a second onclick. It is put back afterwards.
				this.Attributes.Remove("onclick");
				if (!string.IsNullOrEmpty(strClick))
				{
					this.Attributes.Add("onclick", strClick);
				}

				string strMyAttribute = this.Attributes["onclick"];
				this.Attributes.Remove("onclick");

				// Width is set in Style before the base call so the base renders it on the table.
				Style["width"] = Unit.Pixel(BtnWidth).ToString();
				base.AddAttributesToRender(writer);

				if (strMyAttribute != null)
				{
					this.Attributes["onclick"] = strMyAttribute;
				}
			}
			else
			{
				writer.AddStyleAttribute("cursor", "default");
				Style["width"] = Unit.Pixel(BtnWidth).ToString();
				base.AddAttributesToRender(writer);
			}
		}

		/// <summary>
		/// Builds element IDs from the ClientID, so ClientID "ctl00_Btn" with cell "Left" gives
		/// "ctl00_Btn_WebButton_Left".
		/// </summary>
		private string GetId(string as_Cell)
		{
			return string.Format("{0}_WebButton_{1}", this.ClientID, as_Cell);
		}

		private string GetImagesKey()
		{
			return string.Format("{0}_gk_Images", ClientID);
		}

		/// <summary>
		/// A string.Format template where {0} is the array name (ScriptKey) and {1} to {6} are the
		/// resolved normal left, middle and right image URLs followed by the hover ones.
		/// </summary>
		private static string ScriptBlock
		{
			get
			{
				return "<script type=\"text/javascript\">\r\n"
					+ "\t\t\t\t\t/* <![CDATA[ */\r\n"
					+ "\t\t\t\t\t\t\r\n"
					+ "\t\t\t\t\tvar {0} = new Array('{1}', '{2}', '{3}', '{4}', '{5}', '{6}');\r\n"
					+ "\r\n"
					+ "\t\t\t\t\t/* ]]> */\r\n"
					+ "\t\t\t\t\t</script>";
			}
		}

		private void RegisterScript()
		{
		    ClientScriptManager cs = Page.ClientScript;

			// Registered once per ScriptKey for each page, however many buttons use the same
			// images.
			if (!cs.IsClientScriptBlockRegistered(this.GetType(), ScriptKey))
			{
				string s = string.Format(ScriptBlock, ScriptKey, 
					ResolveClientUrl(ImgLeft),
					ResolveClientUrl(ImgMiddle), 
					ResolveClientUrl(ImgRight),
					ResolveClientUrl(ImgOverLeft),
					ResolveClientUrl(ImgOverMiddle),
					ResolveClientUrl(ImgOverRight));
				cs.RegisterClientScriptBlock(this.GetType(), ScriptKey, s, false);
			}

			if (this.Page.Validators.Count > 0)
			{
				if (!this.Page.ClientScript.IsClientScriptBlockRegistered(this.GetType(), "CheckIsNotValid"))
				{
					// Returns true when client validation exists and fails for the group, so the
					// onclick guard stops before the postback.
					string scriptIsNotValid = "<script type=\"text/javascript\">\r\n"
						+ "/* <![CDATA[ */\r\n"
						+ "\t function CheckIsNotValid(as_Group)\r\n"
						+ "\t {\r\n"
						+ "\t\t return (typeof(Page_ClientValidate) == 'function' && !Page_ClientValidate(as_Group));\r\n"
						+ "\t }\r\n"
						+ "/* ]]> */\r\n"
						+ "</script>";
					cs.RegisterClientScriptBlock(this.GetType(), "CheckIsNotValid", scriptIsNotValid, false);
				}
			}
		}


		#region IPostBackEventHandler Members
		/// <summary>
		/// The page is validated first (the button's validation group only) when CausesValidation
		/// is set. Click fires then; Command fires and bubbles to parent controls like GridView
		/// whenever a CommandName is set, even an empty one.
		/// </summary>
		public void RaisePostBackEvent(string eventArgument)
		{
			if (this.CausesValidation)
			{
				this.Page.Validate(this.ValidationGroup);
			}

			if (this.Click != null)
			{
				this.Click(this, EventArgs.Empty);
			}

			if (this.CommandName != null)
			{
				CommandEventArgs e = new CommandEventArgs(this.CommandName, this.CommandArgument);
				if (Command != null)
				{
					Command(this, e);
				}
				this.RaiseBubbleEvent(this, e);
			}
		}
		#endregion


		#region IButtonControl Members
		/// <summary>
		/// Click fires on every postback. Command fires only while CommandName is non-null.
		/// </summary>
		public event EventHandler Click;
		public event CommandEventHandler Command;

		/// <summary>
		/// Defaults to true until a value is stored in ViewState.
		/// </summary>
		public bool CausesValidation
		{
			get
			{
				object val = ViewState["CausesValidation"];
				return (val is bool) ? (bool)val : true;
			}
			set
			{
				this.ViewState["CausesValidation"] = value;
			}
		}

		public string CommandArgument
		{
			get { return (string)ViewState["CommandArgument"]; }
			set { this.ViewState["CommandArgument"] = value; }
		}

		public string CommandName
		{
			get { return (string)ViewState["CommandName"]; }
			set { this.ViewState["CommandName"] = value; }
		}

		public string PostBackUrl
		{
			get { return (string)ViewState["PostBackUrl"]; }
			set { this.ViewState["PostBackUrl"] = value; }
		}

		public string ValidationGroup
		{
			get { return (string)ViewState["ValidationGroup"]; }
			set { this.ViewState["ValidationGroup"] = value; }
		}
		#endregion
	}
}
