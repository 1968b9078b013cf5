/*
 * Holds the date formats used to write ScheduledDustRemovalTask times as invariant-culture text.
 */
namespace Evritra.Modern.Contracts.Fan
{
    internal static class Constants
    {
        // used in ScheduledDustRemovalTask.StartDateTime
        //
        internal static readonly string DateTimeFormat = "yyyy-MM-ddTHH:mm:ss";

        internal static readonly string DateFormat = "yyyy-MM-dd";
    }
}
