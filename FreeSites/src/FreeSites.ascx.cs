/*
 * Renders a list of free sites from configuration, showing each entry as a text hyperlink, an
 * image button, both or neither. Page_Load attaches the per-item handler before calling DataBind,
 * because DataBind raises ItemDataBound for each item and a handler added afterwards would miss
 * them. The handler reads the item's two flags independently, so the two link styles never depend
 * on each other.
 */
#region USING DIRECTIVES

using System;

using System.Linq;

using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Xml.Schema;
using System.Xml.Serialization;

using System.Drawing.Imaging;


#endregion


public class FreeSites : UserControl
{
    #region CONTROLS

    // *********************************************************************************************
    protected Label DescriptionLbl;

    // *********************************************************************************************
    protected Repeater FreeSitesRpt;
    #endregion


    #region PROPERTIES

    // *********************************************************************************************
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    // *********************************************************************************************
    protected Global ApplicationInstance
    {
        get { return (Global)Context.ApplicationInstance; }
    }
    #endregion


    #region EVENT HANDLING

    // *********************************************************************************************
    protected void Page_Load(object sender,
                             EventArgs e)
    {
        // Assign the data source
        FreeSitesRpt.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(FreeSitesRpt_ItemDataBound);
        // The repeater is rebound on every load, postbacks included.
        FreeSitesRpt.DataSource = k_Config.Instance.FreeSites;
        FreeSitesRpt.DataBind();

        // Setup controls
        DescriptionLbl.Text = k_Tools.LoadString(41911);
    }

    // *********************************************************************************************
    private void FreeSitesRpt_ItemDataBound(object sender,
                                            RepeaterItemEventArgs e)
    {
        // Extract the data item from the source
        // Each repeater item is assumed to be bound from a k_Config.r_FreeSite; a different item
        // type makes this cast throw.
        k_Config.r_FreeSite loDataItem = (k_Config.r_FreeSite)e.Item.DataItem;

        if (loDataItem.mb_IsTextLink)
        {
            // FindControl returns null when the item template has no control with this ID, so the
            // following assignments would throw.
            HyperLink loLink = (HyperLink)e.Item.FindControl("HyperLink");
            loLink.Text = loDataItem.ms_Name;
            // AbsoluteUri throws InvalidOperationException for a relative Uri, so configured URLs
            // must be absolute.
            loLink.NavigateUrl = loDataItem.mk_Url.AbsoluteUri;
            loLink.Visible = true;
        }

        if (loDataItem.mb_IsImageLink)
        {
            ImageButton loImageButton = (ImageButton)e.Item.FindControl("ImageButton");
            // The logo is a path relative to the graphics folder; for example "site.png" becomes
            // "~/Images/Gfx/site.png".
            loImageButton.ImageUrl = String.Format("~/Images/Gfx/{0}", loDataItem.ms_Logo);
            // PostBackUrl makes a click post the form to the external URL rather than simply
            // navigate to it.
            loImageButton.PostBackUrl = loDataItem.mk_Url.AbsoluteUri;
            loImageButton.Visible = true;
        }

    }
    #endregion
}
