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

/* The counter's countdown (Counter control): seconds as "HH:mm:ss", the form the server writes into
   TimeLeftTd (hours wrap after a day there too). */
function FormatTime(ai_Seconds)
{
    var lk_Parts = [Math.floor(ai_Seconds / 3600) % 24, Math.floor(ai_Seconds / 60) % 60, ai_Seconds % 60];
    for (var li_Index = 0; li_Index < lk_Parts.length; ++li_Index)
        lk_Parts[li_Index] = (lk_Parts[li_Index] < 10 ? "0" : "") + lk_Parts[li_Index];
    return lk_Parts.join(":");
}

/* The counter window's pagehide: a window that really closes logs its guest out (the logout page);
   the counter's own reload and its Logout link set window.noconfirm first. */
function LogoutOnClose()
{
    if (!window.noconfirm)
        navigator.sendBeacon("Scripts/Default.aspx");
}
