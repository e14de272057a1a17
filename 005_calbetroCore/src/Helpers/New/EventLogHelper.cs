/*
 * Holds the details of one log event as settable properties. The constructor sets ErrMsg and
 * StackTrace to empty strings, while SKU stays null.
 */
using System;

namespace calbetro.Core.Helpers.New
{
    public class EventLogHelper
    {
        public int ShopId { get; set; }
        public string ErrMsg { get; set; }
        public string StackTrace { get; set; }
        public string SKU { get; set; }
        public EventType Type { get; set; }

        public EventLogHelper()
        {
            StackTrace = string.Empty;
            ErrMsg = string.Empty;
        }
    }
}
