/*
 * Renders a server-side table control that shows the session client's credit and remaining time,
 * and registers browser script that counts that time down each second. Each value is read fresh
 * from the "client" session entry when it is asked for, and the cached fields are overwritten on
 * every read. OnPreRender registers the script before rendering, and the script fills the cell
 * with id TimeLeftTd that RenderContents writes. ShowBox decides whether the display is wrapped in
 * a left, middle and right frame or written bare. In free-password mode a single message replaces
 * the credit and time cells, and no script is registered.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace CysaTra
{
    [DefaultProperty("Text"), ParseChildren(false), ToolboxData("<{0}:Counter runat=\"server\"> </{0}:Counter>")]
    public class Counter : WebControl, INamingContainer
    {
        /// <summary>
        /// When true, RenderContents wraps the display in the framing row and AddAttributesToRender
        /// gives the root table an id instead of a class.
        /// </summary>
        private bool mb_ShowBox;
        /// <summary>
        /// Becomes the literal true or false inside the script's 30-second submit timer.
        /// </summary>
        private bool mb_SubmitPage;

        private string ms_LeftCSS;
        private string ms_MiddleCSS;
        private string ms_RightCSS;
        private string ms_StylePrefix;
        /// <summary>
        /// Holds only the value last read by Client; it is never used as a cache.
        /// </summary>
        private Client mk_Client;

        private string ms_Credit;
        private string ms_TimeLeft;

        private double md_CounterTimeLeft;

        /// <summary>
        /// Reads the session entry on every access, so a client stored or removed during the
        /// request shows up at once. It yields null when no client has been stored.
        /// </summary>
        public Client Client
        {
            get
            {
                this.mk_Client = (Client)HttpContext.Current.Session["client"];


                return this.mk_Client;
            }
        }

        /// <summary>
        /// Converts credit to seconds at the hourly price. For example, a credit of 1.5 at a price
        /// of 3.0 gives 1.5 / 3.0 * 3600 = 1800 seconds. The result is 0 when the price is zero,
        /// which also avoids dividing by zero, or when there is no client.
        /// </summary>
        public double CounterTimeLeft
        {
            get
            {
                this.md_CounterTimeLeft = 0;
                if (Global.SiteCafe.GetPrice() != 0.0 && this.Client != null)
                {
                    this.md_CounterTimeLeft = Math.Round(this.Client.Credit / Global.SiteCafe.GetPrice() * 3600);
                }
                return md_CounterTimeLeft;
            }
        }

        /// <summary>
        /// Formats as the currency sign, a space and the amount in fixed-point with the culture's
        /// default number of decimals. With no client the amount is 0.
        /// </summary>
        public string Credit
        {
            get
            {
                if (this.Client == null)
                {
                    this.ms_Credit = string.Format("{0} {1}", k_Config.Instance.CurrencySign, 0.ToString("F"));
                }
                else
                {
                    this.ms_Credit = string.Format("{0} {1}", k_Config.Instance.CurrencySign, this.Client.Credit.ToString("F"));
                }
                return this.ms_Credit;
            }
        }

        /// <summary>
        /// Only the time-of-day part is formatted. With no client, OLE date 0 is midnight, which
        /// gives "00:00:00" to match what the script writes when it runs out.
        /// </summary>
        public string TimeLeft
        {
            get
            {
                if (this.Client == null)
                {
                    this.ms_TimeLeft = DateTime.FromOADate(0).ToString("HH:mm:ss");
                }
                else
                {
                    this.ms_TimeLeft = this.Client.TimeLeft.ToString("HH:mm:ss");
                }

                return this.ms_TimeLeft;
            }
        }

        public bool SubmitPage
        {
            get { return this.mb_SubmitPage; }
            set { this.mb_SubmitPage = value; }
        }

        public bool ShowBox
        {
            get { return this.mb_ShowBox; }
            set { this.mb_ShowBox = value; }
        }

        public string LeftCSS
        {
            get { return this.ms_LeftCSS; }
            set { this.ms_LeftCSS = value; }
        }

        public string MiddleCSS
        {
            get { return this.ms_MiddleCSS; }
            set { this.ms_MiddleCSS = value; }
        }

        public string RightCSS
        {
            get { return this.ms_RightCSS; }
            set { this.ms_RightCSS = value; }
        }

        public string StylePrefix
        {
            get { return this.ms_StylePrefix; }
            set { this.ms_StylePrefix = value; }
        }

        /// <summary>
        /// Template for string.Format, so every literal brace is doubled. {0} is the starting
        /// number of seconds and {1} is the submit flag. The script rewrites the TimeLeftTd cell
        /// once a second until the count reaches zero. After 30 seconds it submits the first form
        /// if the flag is true, setting window.noconfirm first. It chains any existing
        /// window.onload handler rather than replacing it.
        /// </summary>
        private static string ScriptBlock
        {
            get
            {
                return "<script type=\"text/javascript\">\r\n" +
                    "\t\t\t\t\t/* <![CDATA[ */\r\n" +
                    "\r\n" +
                    "\t\t\t\t\t\tvar mi_TimerID = null;\r\n" +
	                "\t\t\t\t\t\tvar mi_Seconds = {0};\r\n" +
                    "\t\t\t\t\t\t\r\n" +
	                "\t\t\t\t\t\tfunction UpdateRemaining() \r\n" +
	                "\t\t\t\t\t\t{{\r\n" +
		            "\t\t\t\t\t\t\tif (parseInt(mi_Seconds) > 0)\r\n" +
		            "\t\t\t\t\t\t\t{{\r\n" +
			        "\t\t\t\t\t\t\t\tsRemainingTime = FormatTime(mi_Seconds);\r\n" +
			        "\t\t\t\t\t\t\t\tdocument.getElementById(\"TimeLeftTd\").innerHTML = sRemainingTime;\t\r\n" +
			        "\t\t\t\t\t\t\t\t--mi_Seconds;\r\n" +
			        "\t\t\t\t\t\t\t\tmi_TimerID = setTimeout(UpdateRemaining, 1000);\r\n" +
		            "\t\t\t\t\t\t\t}}\r\n" +
		            "\t\t\t\t\t\t\telse\r\n" +
			        "\t\t\t\t\t\t\t\tdocument.getElementById(\"TimeLeftTd\").innerHTML = \"00:00:00\";\r\n" +
	                "\t\t\t\t\t\t}}\r\n" +
                    "\r\n" +
	                "\t\t\t\t\t\tfunction Run() \r\n" +
	                "\t\t\t\t\t\t{{\r\n" +
		            "\t\t\t\t\t\t\tsetTimeout(\"if ({1}){{window.noconfirm = true; document.forms[0].submit();}}\", 30000);\r\n" +
		            "\t\t\t\t\t\t\tUpdateRemaining();\r\n" +
	                "\t\t\t\t\t\t}}\r\n" +
                    "\r\n" +
	                "\t\t\t\t\t\tif(window.onload) \r\n" +
	                "\t\t\t\t\t\t{{\r\n" +
	                "\t\t\t\t\t\t\tvar TempWin = window.onload;\r\n" +
	                "\t\t\t\t\t\t\t\r\n" +
    		        "\t\t\t\t\t\t\twindow.onload=function(e)\r\n" +
    		        "\t\t\t\t\t\t\t{{\r\n" +
    			    "\t\t\t\t\t\t\t\tTempWin(e);\r\n" +
        	        "\t\t\t\t\t\t\t\tRun();\r\n" +
        	        "\t\t\t\t\t\t\t}};\r\n" +
        	        "\t\t\t\t\t\t}}\r\n" +
                    "\t\t\t\t\t\telse\r\n" +
	                "\t\t\t\t\t\t{{\r\n" +
    		        "\t\t\t\t\t\t\twindow.onload=function(e)\r\n" +
    		        "\t\t\t\t\t\t\t{{\r\n" +
        	        "\t\t\t\t\t\t\t\tRun();\r\n" +
        	        "\t\t\t\t\t\t\t}};\r\n" +
        	        "\t\t\t\t\t\t}}\r\n" +
                    "\r\n" +
                    "\t\t\t\t\t/* ]]> */\r\n" +
                    "\t\t\t\t\t</script>";
            }
        }

        /// <summary>
        /// Makes the control's root tag a table. The defaults show the frame, enable the
        /// auto-submit, and name the CSS classes and id the stylesheet expects.
        /// </summary>
        public Counter() : base(HtmlTextWriterTag.Table)
        {
            this.ShowBox = true;
            this.SubmitPage = true;
            
            this.LeftCSS = "CounterBgLeft";
            this.MiddleCSS = "CounterBgCenter";
            this.RightCSS = "CounterBgRight";
            this.StylePrefix = "CounterTbl";
           
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        /// <summary>
        /// Registration must happen before the base pre-render step, while the page still accepts
        /// client script blocks.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            this.RegisterScript();
            base.OnPreRender(e);
        }

        /// <summary>
        /// The attributes added here go onto the root table tag. The base call then adds the
        /// WebControl's own style attributes.
        /// </summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (!this.ShowBox)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "CounterDisplayPlh");
            }
            else
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Id, this.StylePrefix);
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");

            base.AddAttributesToRender(writer);
        }

        /// <summary>
        /// Every AddAttribute and AddStyleAttribute call applies to the next RenderBeginTag, so
        /// attributes must be added just before the tag they belong to. Begin and end tags must
        /// balance across the three blocks. The framing block opens a row, the middle cell and an
        /// inner table, and the closing block shuts the inner table and the cell before it adds the
        /// right cell.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (this.ShowBox)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, this.LeftCSS);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write("&nbsp;");
                writer.RenderEndTag();
                writer.AddAttribute(HtmlTextWriterAttribute.Class, this.MiddleCSS);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                //Your CreditAmount

                writer.AddAttribute(HtmlTextWriterAttribute.Class, "MiddleBoldBlack");
                writer.AddStyleAttribute(HtmlTextWriterStyle.MarginTop, "10px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.MarginLeft, "16px");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.Write(k_Tools.LoadString(40022));
                writer.RenderEndTag();

                writer.AddStyleAttribute(HtmlTextWriterStyle.MarginTop, "25px");
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "CounterDisplayPlh");
                writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
                writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                writer.RenderBeginTag(HtmlTextWriterTag.Table);
            }
            // A free-password client gets one message row in place of the credit and time cells.
            if (this.IsFreePasswordMode())
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "BoldGreen");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(k_Tools.LoadString(41700));
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            else
            {
                // Builds a nested two-by-two table: a row of two label cells, then a row holding
                // the credit and the time left.
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "CounterDisplay");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "CounterDisplayPlh");
                writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
                writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                writer.RenderBeginTag(HtmlTextWriterTag.Table);
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "MiddleBoldWhite");
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "21px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "121px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingTop, "7px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "21px");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(k_Tools.LoadString(40023));
                writer.RenderEndTag();

                writer.AddAttribute(HtmlTextWriterAttribute.Class, "MiddleBoldWhite");
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "21px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "121px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingTop, "7px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "21px");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(k_Tools.LoadString(40024));
                writer.RenderEndTag();

                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                writer.AddAttribute(HtmlTextWriterAttribute.Class, "BoldGreen");
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "21px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "121px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "36px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.VerticalAlign, "top");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(this.Credit);
                writer.RenderEndTag();

                // The script looks this id up with getElementById, so the two must match. A fixed
                // id means only one such cell per page is updated.
                writer.AddAttribute(HtmlTextWriterAttribute.Id, "TimeLeftTd");
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "BoldRed");
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "21px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "121px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "36px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.VerticalAlign, "top");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(this.TimeLeft);
                writer.RenderEndTag();

                // Closes the value row, the nested table, the CounterDisplay cell and the outer
                // row, in that order.
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderEndTag();
            }

            // Closes the inner table and the middle cell opened in the framing block, then writes
            // the right cell and ends the framing row.
            if (this.ShowBox)
            {
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.AddAttribute(HtmlTextWriterAttribute.Class, this.RightCSS);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write("&nbsp;");
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
        }

        /// <summary>
        /// Reads the same "client" session entry as Client, but through Page.Session. It returns
        /// false when there is no client.
        /// </summary>
        private bool IsFreePasswordMode()
        {
            Client k_Client = (Client)this.Page.Session["client"];
            if (k_Client != null && k_Client.Mode == Client.LoginMode.FreePassword)
            {
                return true;
            }
            return false;
        }

        private void RegisterScript()
        {
            string s_Script = string.Empty;
            ClientScriptManager CSM = this.Page.ClientScript;
            // Registered once per page under the "AutoRefresh" key, so with several counters the
            // first one's seconds and submit flag are used. A free-password guest has no time-left
            // cell to count down in.
            if (!this.IsFreePasswordMode() && !CSM.IsClientScriptBlockRegistered(this.GetType(), "AutoRefresh"))
            {
                // CounterTimeLeft is already rounded, so it formats as a whole number such as
                // 1800. The submit flag is written as a JavaScript boolean literal.
                s_Script = string.Format(Counter.ScriptBlock, this.CounterTimeLeft, 
                    (this.SubmitPage ? "true" : "false"));
                // The final false means no script tags are added, since the template already
                // contains its own.
                CSM.RegisterClientScriptBlock(this.GetType(), "AutoRefresh", s_Script, false);
            }
        }

    }
}
