/*
 * Checks that SetProperty raises PropertyChanged only when the stored value changes, and that
 * suspended notifications are either dropped or raised once on resume; Observed builds a model and
 * records each raised name.
 */
using System.Collections.Generic;
using Ralronix.Domain.Common;
using Xunit;

namespace Quaveno.Tests.Domain
{
    public class PropertyChangedNotifierTests
    {
        class Model : PropertyChangedNotifier
        {
            int count;
            public int Others;
            /// <summary>
            /// Count and Total share the count field; Count passes an others callback that runs
            /// only on a change, while Total names itself through an expression.
            /// </summary>
            public int Count { get => count; set => SetProperty(ref count, value, others: () => Others++); }
            public int Total { get => count; set => SetProperty(ref count, value, () => Total); }
        }

        static (Model, List<string>) Observed()
        {
            var model = new Model();
            var raised = new List<string>();
            model.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            return (model, raised);
        }

        [Fact]
        public void SetPropertyRaisesOnlyOnChange()
        {
            var (model, raised) = Observed();
            model.Count = 1;
            // Assigning the same value raises nothing and skips the callback, so Others stays at
            // 1.
            model.Count = 1;
            // Total moves count from 1 to 2, raising only Total, since it passes no callback.
            model.Total = 2;
            Assert.Equal(new[] { nameof(Model.Count), nameof(Model.Total) }, raised);
            Assert.Equal(1, model.Others);
        }

        [Fact]
        public void SuspendedNotificationsAreDroppedOrRaisedOnResume()
        {
            var (model, raised) = Observed();
            // Passing false drops the change made while suspended.
            using (model.SuspendChangeNotifications(false))
                model.Count = 1;
            Assert.Empty(raised);

            using (model.SuspendChangeNotifications())
            {
                model.Count = 2;
                model.Count = 3;
                Assert.Empty(raised);
            }
            // The two changes made while suspended come out as a single Count notification when
            // the block ends.
            Assert.Equal(new[] { nameof(Model.Count) }, raised);
        }
    }
}
