/*
 * Returns fixed configuration strings: an app identifier and the daily check-in page address with
 * its query parameters.
 */
namespace GenshinAssistant.Constants
{
    internal static class Config
    {
        public static string GetACID() => "YOUR-APP-CENTER-APP-ID";

        public static string GetDailyCheckInURL() => $"https://webstatic-sea.mihoyo.com/ys/event/signin-sea/index.html?act_id=e202102251931481&lang=en-us";
    }
}
