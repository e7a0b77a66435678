/* The script functions that the portal's controls expect the page to define. */

/* SCButton's hover: the normal images (ab_Normal) or the hover images of the button's image array. */
function SetButtonState(as_Left, as_Middle, as_Right, ab_Normal, ak_Images, as_Id)
{
    var li_Offset = ab_Normal ? 0 : 3;
    document.getElementById(as_Left).src = ak_Images[li_Offset];
    document.getElementById(as_Middle).src = ak_Images[li_Offset + 1];
    document.getElementById(as_Right).src = ak_Images[li_Offset + 2];
}

/* The counter window's onbeforeunload: asks before the window closes, unless the counter reloads itself. */
function CloseIt()
{
    if (!window.noconfirm)
        return gs_ConfirmClose;
}
