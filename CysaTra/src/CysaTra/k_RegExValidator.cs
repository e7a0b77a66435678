/*
 * Validates one input against a regular expression that must match the whole trimmed-or-not value,
 * and writes an error message into a separate HTML element instead of relying on the validator's
 * own display. Its settings live in ViewState, so they survive postbacks. EvaluateIsValid finds
 * the error element inside the master page's "MiddleContent" container and shows either the
 * required message for blank input or the format message.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace CysaTra
{
	public class k_RegExValidator : CustomValidator
	{
		public k_RegExValidator() : base()
		{
		}

		/// <summary>
		/// Id of the HtmlGenericControl that receives the error text. It returns an empty string
		/// when unset.
		/// </summary>
		public string ErrorControlId
		{
			get
			{
				string s = String.Empty;
				if ( this.ViewState["ErrorControlId"] != null )
				{
					s = this.ViewState["ErrorControlId"] as String;
				}
				return s;
			}

			set
			{
				this.ViewState["ErrorControlId"] = value;
			}
		}

		public string ValidExpression
		{
			get
			{
				object o = this.ViewState["ValidExpression"];
				if (o != null)
				{
					return (string) o;
				}
				return String.Empty;
			}
			// Test-matches the pattern against an empty string, so an invalid pattern fails when
			// it is assigned rather than during validation.
			set
			{
				try
				{
					Regex.IsMatch(String.Empty, value);
				}
				catch (Exception e)
				{
					throw new HttpException("Validator_bad_regex", e);
				}
				this.ViewState["ValidExpression"] = value;
			}
		}

		public string Message
		{
			get
			{
				string s = String.Empty;
				if ( this.ViewState["Message"] != null )
				{
					s = this.ViewState["Message"] as String; 
				}
				return s;
			}

			set
			{
				this.ViewState["Message"] = value;
			}

		}

		public string RequiredMessage
		{
			get
			{
				string s = string.Empty;
				if (this.ViewState["RequiredMessage"] != null)
				{
					s = this.ViewState["RequiredMessage"] as string;
				}
				return s;
			}

			set
			{
				this.ViewState["RequiredMessage"] = value;
			}
		}

		/// <summary>
		/// Looks the error element up in the validator's own naming container, not in
		/// "MiddleContent" as EvaluateIsValid does.
		/// </summary>
		public void Clear()
		{
			HtmlGenericControl Control = this.FindControl(this.ErrorControlId) as HtmlGenericControl;
			Control.InnerText = String.Empty;
		}

		/// <summary>
		/// True when no character falls outside ASCII letters and digits. For example, "ab12" gives
		/// true, "ab-12" gives false, and an empty string gives true.
		/// </summary>
		public bool IsAlphaNumeric(string as_CheckString)
		{
			Regex r = new Regex("[^a-zA-Z0-9]");

			return !r.IsMatch(as_CheckString);
		}

		protected override bool EvaluateIsValid()
		{
            Control conMid = this.Page.Master.FindControl("MiddleContent");
            HtmlGenericControl Control = (HtmlGenericControl)conMid.FindControl(this.ErrorControlId);
			if (Control == null)
            {
                return false;
            }
                        
			string ControlValidationValue = this.GetControlValidationValue(this.ControlToValidate);

			// throws exception on failure
			Match m = Regex.Match(ControlValidationValue, this.ValidExpression);
		   
			try
			{   
				// Blank or whitespace-only input shows RequiredMessage, whatever the pattern is.
				if (ControlValidationValue == string.Empty || ControlValidationValue.Trim().Length == 0)
				{
					Control.InnerHtml = this.RequiredMessage;
					return false;
				}
				else if ((!m.Success) || (m.Index != 0) || (m.Length != ControlValidationValue.Length))
				{
					Control.InnerHtml = this.Message;
					return false;
				}

				return true;
			}
			catch
			{
				return true;
            }
        }


    }
}
