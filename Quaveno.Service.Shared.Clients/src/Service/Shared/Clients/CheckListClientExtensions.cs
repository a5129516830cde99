/*
 * Extension helpers that adapt single items and stamp fields before calling ICheckListClient's
 * array-based or inner endpoints.
 */
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Service.Shared.CheckList;
using Quaveno.Service.Shared.Common;
using Refit;

namespace Quaveno.Service.Shared.Clients
{
    public static class CheckListClientExtensions {
        public static async Task<StatusComment> SaveRouteFeedbackCommentsAsync(this ICheckListClient client, int routeFeedbacKId, StatusComment comment) {
            // Sends a one-element array and returns the reply's first item, or null if the reply
            // is null or empty.
            var result = await client.SaveRouteFeedbackCommentsAsync(routeFeedbacKId, new[] {comment});
            return result?.FirstOrDefault();
        }

        public static async Task<ScheduleDetailFeedbackStatusUpdateDTO> UpdateRouteShutdownFeedbackDetailAsync(this ICheckListClient client, ScheduleDetailFeedbackStatusUpdateDTO update) {
            // Mutates the caller's object, replacing any Timestamp it carried with the local time.
            update.Timestamp = System.DateTime.Now;
            return await client.InnerUpdateRouteShutdownFeedbackDetailAsync(update.ScheduleDetailID, update);
        }

    }

}
