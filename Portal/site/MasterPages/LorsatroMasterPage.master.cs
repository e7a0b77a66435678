using System;
using System.Web.UI;

/// <summary>
/// The portal's master page: the page frame with the MainContent and MiddleContent placeholders.
/// </summary>
public partial class MasterPages_LorsatroMasterPage : System.Web.UI.MasterPage
{
}
