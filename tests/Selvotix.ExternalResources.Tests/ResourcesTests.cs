/*
 * Checks that pictures can be read from Resources in three ways: through its static Bitmap
 * properties, by names passed to the shared ResourceManager, and under a culture that has no
 * pictures of its own. Resources.Culture is shared static state, so the culture test restores it
 * to null before it ends.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ExternalResources.Properties;
using Xunit;

namespace Selvotix.ExternalResources.Tests {
    // One class, so that the test that sets the shared Resources.Culture runs alone.
    public class ResourcesTests {
        [Fact]
        public void EveryTypedPropertyGivesItsPicture() {
            var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(property => property.PropertyType == typeof(Bitmap)).ToList();
            // The count pins the number of Bitmap properties, so adding or removing one means
            // updating it.
            Assert.Equal(305, properties.Count);
            foreach (var property in properties) {
                Assert.True(property.GetValue(null) is Bitmap, property.Name + " gave no picture");
            }
        }

        [Fact]
        public void SharedResourceManagerLooksUpNamesBuiltAtRunTime() {
            // Two reads giving the same instance show that the manager is kept rather than rebuilt
            // on each access.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            string name = "C40_" + "TitleHeight";
            var picture = Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject(name, Resources.Culture));
            Assert.True(picture.Width > 0 && picture.Height > 0);
            // An unknown name returns null instead of throwing.
            Assert.Null(Resources.ResourceManager.GetObject("NoSuchPicture", Resources.Culture));
        }

        [Fact]
        public void CultureWithoutPicturesOfItsOwnFallsBackToNeutral() {
            Resources.Culture = CultureInfo.GetCultureInfo("de-DE");
            try {
                Assert.Equal("de-DE", Resources.Culture.Name);
                Assert.NotNull(Resources.C0_EPS);
                Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("UP_FrameLayer", Resources.Culture));
            } finally {
                // Doing the reset in finally means a failed assertion cannot leave de-DE set for
                // the other tests.
                Resources.Culture = null;
            }
        }
    }
}
