/*
 * Checks CheckList feedback flags, route completion with no checked items, and assignments between
 * comment and schedule DTOs.
 */
using Quaveno.Service.Shared.CheckList;
using Quaveno.Service.Shared.CheckList.Public;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class CheckListTests
    {
        [Fact]
        public void OneWorkOrderOrNotificationCountsAsSome()
        {
            // Every count is 1, the smallest value that should count.
            var feedback = new CheckListFeedback { OpenWorkOrderCount = 1, OpenNotificationCount = 1, WorkOrderCount = 1, NotificationCount = 1 };

            Assert.True(feedback.HasOpenWorkOrders);
            Assert.True(feedback.HasOpenNotifications);
            Assert.True(feedback.HasWorkOrders);
            Assert.True(feedback.HasNotifications);
            // Either count on its own is enough for the combined flag.
            Assert.True(new CheckListFeedback { NotificationCount = 1 }.HasNotificationsOrWorkOrders);
            Assert.True(new CheckListFeedback { WorkOrderCount = 1 }.HasNotificationsOrWorkOrders);
            // All counts default to zero, so nothing is reported.
            Assert.False(new CheckListFeedback().HasNotificationsOrWorkOrders);
        }

        [Fact]
        public void RouteWithoutACheckedCountIsNotYetComplete()
        {
            // Four items with no checked count must give 0, not an error or NaN.
            Assert.Equal(0f, new RouteFeedback { CheckListItemsCount = 4 }.PercentFeedbackControlComplete);
        }

        [Fact]
        public void ConversionsKeepTheCommentStatusAndTheScheduleDetail()
        {
            // Assigning one DTO type to the other and back must keep Status and EditedByName.
            PublicCommentStatusDTO status = new PublicFeedbackCommentDTO { Status = FeedbackCommentStatus.Approved, EditedByName = "Ana" };
            PublicFeedbackCommentDTO comment = status;
            Assert.Equal(FeedbackCommentStatus.Approved, comment.Status);
            Assert.Equal("Ana", comment.EditedByName);

            // The detail's ScheduleDetailID must survive assignment to the update DTO.
            ScheduleDetailFeedbackUpdateDTO update = new ShutdownRouteFeedbackDetail { ScheduleDetailID = 7 };
            Assert.Equal(7, update.ScheduleDetailID);
        }
    }
}
