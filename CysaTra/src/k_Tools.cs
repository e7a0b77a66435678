using System;

/// <summary>
/// Tools, which are defined as static functions
/// </summary>
public class k_Tools
{
    /// <summary>
    /// Loads a string from the SiteCafe Server instance
    /// </summary>
    /// <param name="ai_StringId">the id of the string to load</param>
    public static string LoadString(int ai_StringId)
    {
        if (Global.SiteCafe != null)
            return Global.SiteCafe.LoadString(ai_StringId);

        return String.Format("(Missing String ID: {0})", ai_StringId);
    }

    /// <summary>
    /// formats a number with given currency sign
    /// </summary>
    /// <param name="ad_Number">number to convert</param>
    /// <param name="as_CurrencySign">currency sign to use</param>
    public static string FormatCurrency(decimal ad_Number, string as_CurrencySign)
    {
        return FormatCurrencyInContrast(ad_Number, as_CurrencySign);
    }

    /// <summary>
    /// Original SiteCafe calculates the converted value with +0.5 before cutting off the commas
    /// </summary>
    public static string FormatCurrencyInContrast(decimal ad_Number, string as_CurrencySign)
    {
        // N2 uses the current culture and rounds to two places, e.g. 3.456 gives "€ 3.46" with the
        // sign "€".
        return String.Format("{0} {1:N2}", as_CurrencySign, ad_Number);
    }
}
