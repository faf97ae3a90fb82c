/*
 * Tests the property-change notifications of ShowcaseItem and LatLong. Each test hooks a recorder
 * to PropertyChanged, assigns values, and compares the recorded property names with the expected
 * sequence, so a setter that raises twice or sends the wrong name fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using ImageGallery.Web.model;
using Xunit;

namespace ImageGallery.Web.Tests
{
    public class ChangeNotificationTests
    {
        /// <summary>
        /// Gives one non-default value per property type. Values are looked up by exact
        /// PropertyType, so a ShowcaseItem property of any other type throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Type, object> NewValues = new Dictionary<Type, object>
        {
            { typeof(double), 4.5D },
            { typeof(int), 7 },
            { typeof(string), "博客园" },
            { typeof(DateTime), new DateTime(2009, 11, 12) },
            { typeof(Uri), new Uri("/photo/t1.jpg", UriKind.Relative) },
            { typeof(LatLong), new LatLong() },
        };

        private static List<string> Record(INotifyPropertyChanged source)
        {
            List<string> raised = new List<string>();
            // The handler stays attached, so the list keeps filling as the caller changes the
            // source.
            source.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            return raised;
        }

        [Fact]
        public void EachShowcaseItemSetterRaisesItsOwnNameOnceAndNothingForTheSameValue()
        {
            foreach (var property in typeof(ShowcaseItem).GetProperties())
            {
                ShowcaseItem item = new ShowcaseItem();
                List<string> raised = Record(item);
                object value = NewValues[property.PropertyType];

                property.SetValue(item, value);
                // Assigning the same object again must raise nothing, so exactly one name is
                // expected.
                property.SetValue(item, value);

                Assert.Equal(value, property.GetValue(item));
                Assert.Equal(new[] { property.Name }, raised);
            }
        }

        [Fact]
        public void AnEqualStringThatIsAnotherObjectStillRaises()
        {
            ShowcaseItem item = new ShowcaseItem { Title = "博客园" };
            List<string> raised = Record(item);

            // new string builds a separate instance with equal characters, and the setter is still
            // expected to notify.
            item.Title = new string("博客园".ToCharArray());

            Assert.Equal(new[] { "Title" }, raised);
        }

        [Fact]
        public void LatLongRaisesEachCoordinateOnceAndPrintsThePosition()
        {
            LatLong position = new LatLong();
            List<string> raised = Record(position);

            position.Latitude = 47.5D;
            position.Latitude = 47.5D;
            position.Longitude = -122.25D;
            position.Longitude = -122.25D;

            Assert.Equal(new[] { "Latitude", "Longitude" }, raised);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Invariant culture makes the doubles print with '.', and finally restores the
            // thread's culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("LatitudeField=47.5，Longitude=-122.25", position.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
