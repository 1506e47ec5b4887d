/*
 * xUnit checks on the Resources class: non-public static Icon and Bitmap properties are counted
 * and read by reflection, the URL must be absolute, and a culture without its own resources must
 * still yield values.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using QuickMon.Properties;
using Xunit;

namespace AppResources.Tests {
    public class ResourcesTests {
        [Theory]
        [InlineData(typeof(Icon), 17)]
        [InlineData(typeof(Bitmap), 14)]
        public void EveryImagePropertyReturnsAnImage(Type imageType, int count) {
            // Matching PropertyType exactly means the expected totals of 17 and 14 fail whenever
            // an image property is added or removed.
            var properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == imageType).ToList();
            Assert.Equal(count, properties.Count);
            foreach (var property in properties) {
                var image = property.GetValue(null);
                Assert.True(image != null, property.Name + " returned null");
                Assert.IsType(imageType, image);
            }
        }

        [Fact]
        public void AppSourceURLIsAnAbsoluteUrl() {
            Assert.True(Uri.IsWellFormedUriString(Resources.AppSourceURL, UriKind.Absolute), Resources.AppSourceURL);
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutral() {
            // Culture is shared static state, so the finally block restores it even when an
            // assertion fails.
            var before = Resources.Culture;
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.NotNull(Resources.Gear_Spanner);
                Assert.NotNull(Resources.QMon_Green);
                Assert.False(string.IsNullOrEmpty(Resources.AppSourceURL));
            } finally {
                Resources.Culture = before;
            }
        }
    }
}
