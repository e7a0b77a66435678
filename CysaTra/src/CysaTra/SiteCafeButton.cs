/*
 * Renders a clickable button as a div that holds an inner div classed Button Enabled or Button
 * Disabled, with left, center and right divs inside it. The caption is looked up by numeric ID
 * through Global.SiteCafe and cached in view state. During pre-render an enabled button registers
 * a hover script and, when the page has validators, a CheckIsNotValid helper.
 * AddAttributesToRender then builds the onclick script, which calls that helper, runs
 * OnClientClick or posts back, and ends with return false. A postback reaches RaisePostBackEvent,
 * which validates, fires Click and then Command, and bubbles the command.
 */
namespace CysaTra {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Represents the SiteCafeButton server control
    /// </summary>
    [ToolboxData("<{0}:SiteCafeButton runat=\"server\"> </{0}:SiteCafeButton>")]
    [DefaultProperty("Text")]
    [ParseChildren(false)]
    public class SiteCafeButton : System.Web.UI.WebControls.WebControl, IPostBackEventHandler, IButtonControl {
        
        private int mi_TitleID;
        
        private int mi_AltID;
        
        private System.EventHandler mk_ClickHandler;
        
        private System.Web.UI.WebControls.CommandEventHandler mk_CommandHandler;
        
        /// <summary>
        /// Held in a plain field rather than view state, so the constructor resets it to true on
        /// every request and a value set in code is not kept across postbacks.
        /// </summary>
        private bool mb_BtnEnabled;
        
        /// <summary>
        /// When true, the onclick script runs OnClientClick instead of the postback reference, so
        /// Click and Command are never raised from a click on this button.
        /// </summary>
        private bool mb_ClientOnly;
        
        private bool mb_IsHrefInternal;
        
        /// <summary>
        /// The button can be deactivated
        /// </summary>
        public bool BtnEnabled {
            get {
                return this.mb_BtnEnabled;
            }
            set {
                this.mb_BtnEnabled = value;
            }
        }
        
        /// <summary>
        /// Determines if the button should do only client side like setting parent windows url upon click
        /// </summary>
        public bool ClientOnly {
            get {
                return this.mb_ClientOnly;
            }
            set {
                this.mb_ClientOnly = value;
            }
        }
        
        /// <summary>
        /// Represents the ID of the button text in the language resource
        /// </summary>
        public int TitleID {
            get {
                // Reads 0 while unset. The constructor stores 40004, so a caption is looked up
                // unless TitleID is set to 0, which makes Text empty.
                if ((this.ViewState["TitleId"] == null)) {
                    return 0;
                }
                else {
                    return ((int)(this.ViewState["TitleId"]));
                }
            }
            set {
                this.ViewState["TitleId"] = value;
                this.mi_TitleID = value;
            }
        }
        
        /// <summary>
        /// Represents the ID of the alt text in the language resource
        /// </summary>
        public int AltID {
            get {
                if ((this.ViewState["AltId"] == null)) {
                    return 0;
                }
                else {
                    return ((int)(this.ViewState["AltId"]));
                }
            }
            set {
                this.ViewState["AltId"] = value;
                this.mi_AltID = value;
            }
        }
        
        public string Text {
            get {
                // A TitleID of 0 means no caption, even when a Text value has been set.
                if ((this.TitleID == 0)) {
                    return string.Empty;
                }
                // Cached in view state under the ID it came from. For example, the first get with
                // TitleID 40004 loads string 40004 and stores TextId 40004, and later gets and
                // postbacks reuse it. After TitleID changes to 40010 the stored ID differs, so the
                // string is loaded again.
                if (((this.ViewState["Text"] == null) 
                            || ((int)(this.ViewState["TextId"]) != this.TitleID))) {
                    string s = this.LoadString(this.TitleID);
                    this.ViewState["Text"] = s;
                    this.ViewState["TextId"] = this.TitleID;
                }
                return (this.ViewState["Text"] as string);
            }
            set {
                // Stores the current TitleID with the value, so the getter keeps returning this
                // custom text until TitleID changes; after that the resource string replaces it.
                this.ViewState["Text"] = value;
                this.ViewState["TextId"] = this.TitleID;
            }
        }
        
        public string Alt {
            get {
                if ((this.AltID == 0)) {
                    return string.Empty;
                }
                // Uses the same caching scheme as Text under separate keys, compared against
                // AltID. There is no setter, so the value always comes from the resource.
                if (((this.ViewState["AltText"] == null) 
                            || ((int)(this.ViewState["AltTextId"]) != this.AltID))) {
                    string s = this.LoadString(this.AltID);
                    this.ViewState["AltText"] = s;
                    this.ViewState["AltTextId"] = this.AltID;
                }
                return (this.ViewState["AltText"] as string);
            }
        }
        
        public string HRef {
            get {
                if ((this.ViewState["HRef"] == null)) {
                    return string.Empty;
                }
                return ((string)(this.ViewState["HRef"]));
            }
            set {
                this.ViewState["HRef"] = value;
            }
        }
        
        /// <summary>
        /// Determines if the url is an intranet address
        /// </summary>
        public bool IsHrefInternal {
            get {
                return this.mb_IsHrefInternal;
            }
            set {
                this.mb_IsHrefInternal = value;
            }
        }
        
        public string Target {
            get {
                if ((this.ViewState["Target"] == null)) {
                    return string.Empty;
                }
                return ((string)(this.ViewState["Target"]));
            }
            set {
                this.ViewState["Target"] = value;
            }
        }
        
        public string OnClientClick {
            get {
                if ((this.ViewState["OnClientClick"] == null)) {
                    return string.Empty;
                }
                return ((string)(this.ViewState["OnClientClick"]));
            }
            set {
                this.ViewState["OnClientClick"] = value;
            }
        }
        
        /// <summary>
        /// Renders the DIV tag
        /// </summary>
        public SiteCafeButton() : 
                base(HtmlTextWriterTag.Div) {
            this.BtnEnabled = true;
            this.ClientOnly = false;
            this.TitleID = 40004;
        }
        
        /// <summary>
        /// Loads an abstract string from the language resource
        /// </summary>
        /// <param name="ai_StringId">The ID of the text in the language resource</param>
        /// <returns>Returns the text for the requested ID or an error as text</returns>
        private string LoadString(int ai_StringId) {
            // Without Global.SiteCafe the ID goes into a placeholder instead of throwing; for
            // example, ID 40004 yields (Missing String ID: 40004).
            if ((Global.SiteCafe == null)) {
                return string.Format("(Missing String ID: {0})", ai_StringId);
            }
            return Global.SiteCafe.LoadString(ai_StringId);
        }
        
        protected override void OnPreRender(EventArgs e) {
            // Only an enabled button needs the hover and validation scripts, because a disabled
            // one gets no onclick handler.
            if (this.BtnEnabled) {
                this.RegisterScript();
            }
            base.OnPreRender(e);
        }
        
        protected override void RenderContents(HtmlTextWriter writer) {
            // The class is Button plus Enabled or Disabled, for example Button Enabled. The hover
            // script selects by the Button class, and style rules can tell the two states apart.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, string.Format("{0}{1}", "Button", (this.BtnEnabled ? " Enabled" : " Disabled")));
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "ButtonLeft");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.Write("&nbsp;");
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "ButtonCenter");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            // Reading Text here triggers the lazy resource lookup, so rendering is usually where
            // the caption is first loaded and cached.
            writer.Write(this.Text);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "ButtonRight");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.Write("&nbsp;");
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
        
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            // Makes the outer div created by the base constructor sit in line with the surrounding
            // content.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block;");
            if (this.BtnEnabled) {
                System.Web.UI.ClientScriptManager csm = this.Page.ClientScript;
                // Any onclick already in Attributes goes first, so script supplied that way runs
                // before the validation check and the postback.
                string onclick = this.Attributes["onclick"];
                if ((null == onclick)) {
                    onclick = string.Empty;
                }
                // The check is added only when the page has validators, matching RegisterScript,
                // which only then emits CheckIsNotValid. For example, group G appends if
                // (CheckIsNotValid('G')) return false;, which stops the click when client
                // validation of G fails.
                if ((this.CausesValidation && ((this.Page != null) && (this.Page.Validators.Count > 0)))) {
                    onclick = (onclick + string.Format("if (CheckIsNotValid('{0}')) return false;", this.ValidationGroup));
                }
                // Client-only buttons append OnClientClick and never post back. Otherwise the
                // postback reference with an empty argument is appended, and it later reaches
                // RaisePostBackEvent.
                if (this.ClientOnly) {
                    onclick = (onclick + this.OnClientClick);
                }
                else {
                    onclick = (onclick 
                                + (csm.GetPostBackEventReference(this, string.Empty) + ";"));
                }
                // The trailing return false cancels the default action of the click once the
                // script has run.
                onclick = (onclick + "return false;");
                if (!string.IsNullOrEmpty(onclick)) {
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, onclick);
                }
                // The combined script is written to the writer directly. It is stored in
                // Attributes and then taken out before the base call, so the base class does not
                // emit a second onclick from the collection. It is put back afterwards.
                this.Attributes.Remove("onclick");
                if (!string.IsNullOrEmpty(onclick)) {
                    this.Attributes.Add("onclick", onclick);
                }
                string storedScript = this.Attributes["onclick"];
                this.Attributes.Remove("onclick");
                base.AddAttributesToRender(writer);
                if ((storedScript != null)) {
                    this.Attributes["onclick"] = storedScript;
                }
            }
            else {
                // A disabled button gets only the base attributes, so it has no onclick handler
                // and cannot post back on click.
                base.AddAttributesToRender(writer);
            }
        }
        
        private static string ScriptBlock {
            get {
                // Adds the Over class while the mouse is over any element with class Button and
                // removes it on leave. It relies on a $ function being defined on the page.
                return @"<script type=""text/javascript"">
					/* <![CDATA[ */
						$(function()
						{
							$('.Button').hover(function()
							{
								$(this).toggleClass('Over', true);
							}, function()
							{
								$(this).toggleClass('Over', false);
							});
						});
					/* ]]> */
					</script>";
            }
        }
        
        // Registers Javascript resources
        private void RegisterScript() {
            System.Web.UI.ClientScriptManager csm = this.Page.ClientScript;
            // Keyed by control type and name, so each block is emitted once per page however many
            // buttons the page holds.
            if (!(csm.IsClientScriptBlockRegistered(this.GetType(), "Button"))) {
                csm.RegisterClientScriptBlock(this.GetType(), "Button", ScriptBlock, false);
            }
            if (((this.Page.Validators.Count > 0) 
                        && !(this.Page.ClientScript.IsClientScriptBlockRegistered(this.GetType(), "CheckIsNotValid")))) {
                // Returns true only when Page_ClientValidate exists and reports the group invalid,
                // so on pages without client validation script the click goes ahead.
                string script = @"<script type=""text/javascript"">
						/* <![CDATA[ */
							 function CheckIsNotValid(as_Group)
							 {
								 return (typeof(Page_ClientValidate) == 'function' && !Page_ClientValidate(as_Group));
							 }
						/* ]]> */
					</script>";
                csm.RegisterClientScriptBlock(this.GetType(), "CheckIsNotValid", script, false);
            }
        }

        /// <summary>
        /// Validates the page first (the button's validation group only) when CausesValidation is set
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            // Page.Validate runs before the handlers so they can read Page.IsValid. The result
            // does not stop Click or Command from being raised here.
            if (this.CausesValidation)
            {
                this.Page.Validate(this.ValidationGroup);
            }
            if (this.mk_ClickHandler != null)
            {
                this.mk_ClickHandler(this, EventArgs.Empty);
            }
            // CommandName is null only when never set; an empty name still raises Command. The
            // same arguments are bubbled so containing controls receive the command too.
            if (this.CommandName != null)
            {
                System.Web.UI.WebControls.CommandEventArgs e = new System.Web.UI.WebControls.CommandEventArgs(this.CommandName, this.CommandArgument);
                if (this.mk_CommandHandler != null)
                {
                    this.mk_CommandHandler(this, e);
                }
                this.RaiseBubbleEvent(this, e);
            }
        }

        public event EventHandler Click
        {
            // Synchronized locks on the instance while the delegate is combined or removed, so
            // subscriptions made at the same time do not overwrite each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mk_ClickHandler = (EventHandler)Delegate.Combine(this.mk_ClickHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mk_ClickHandler = (EventHandler)Delegate.Remove(this.mk_ClickHandler, value);
            }
        }

        public event CommandEventHandler Command
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mk_CommandHandler = (CommandEventHandler)Delegate.Combine(this.mk_CommandHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mk_CommandHandler = (CommandEventHandler)Delegate.Remove(this.mk_CommandHandler, value);
            }
        }
        public bool CausesValidation
        {
            get
            {
                object val = this.ViewState["CausesValidation"];
                // Any value that is not a bool, including a missing entry, reads as true, so
                // validation is on by default and only a stored false turns it off.
                return (!(val is bool) || ((bool)val));
            }
            set
            {
                this.ViewState["CausesValidation"] = value;
            }
        }

        public string CommandArgument
        {
            get
            {
                return (string)this.ViewState["CommandArgument"];
            }
            set
            {
                this.ViewState["CommandArgument"] = value;
            }
        }

        public string CommandName
        {
            get
            {
                return (string)this.ViewState["CommandName"];
            }
            set
            {
                this.ViewState["CommandName"] = value;
            }
        }

        public string PostBackUrl
        {
            get
            {
                return (string)this.ViewState["PostBackUrl"];
            }
            set
            {
                this.ViewState["PostBackUrl"] = value;
            }
        }

        public string ValidationGroup
        {
            get
            {
                return (string)this.ViewState["ValidationGroup"];
            }
            set
            {
                this.ViewState["ValidationGroup"] = value;
            }
        }
    }
}
