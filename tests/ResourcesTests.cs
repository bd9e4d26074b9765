/*
 * Checks the resources class in three ways: its Bitmap properties by reflection, the caching of
 * its resource manager and lookup by resource name, and culture fallback.
 */
namespace ControlLibrary.Tests {

    public class ResourcesTests {

        [Xunit.Fact]
        public void EveryIconPropertyReturnsItsBitmap() {
            int icons = 0;
            foreach (System.Reflection.PropertyInfo property in typeof(ControlLibrary.Properties.Resources).GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)) {
                if (property.PropertyType == typeof(System.Drawing.Bitmap)) {
                    Xunit.Assert.IsType<System.Drawing.Bitmap>(property.GetValue(null));
                    icons++;
                }
            }
            // The count pins how many Bitmap properties exist, so adding or removing an icon
            // resource must update it.
            Xunit.Assert.Equal(35, icons);
        }

        [Xunit.Fact]
        public void ResourceManagerIsCachedAndFindsIconsByResourceName() {
            System.Resources.ResourceManager manager = ControlLibrary.Properties.Resources.ResourceManager;
            Xunit.Assert.Same(manager, ControlLibrary.Properties.Resources.ResourceManager);
            Xunit.Assert.Equal("ControlLibrary.Properties.Resources", manager.BaseName);
            Xunit.Assert.IsType<System.Drawing.Bitmap>(manager.GetObject("digital-clock-icon"));
            // Lookup is by exact resource name, so the underscored spelling finds nothing and
            // returns null.
            Xunit.Assert.Null(manager.GetObject("digital_clock_icon"));
        }

        [Xunit.Fact]
        public void CultureFallsBackToTheNeutralIcons() {
            ControlLibrary.Properties.Resources.Culture = new System.Globalization.CultureInfo("fr-FR");
            try {
                Xunit.Assert.IsType<System.Drawing.Bitmap>(ControlLibrary.Properties.Resources.heart);
            } finally {
                // Culture is static shared state. It is reset to null even if the assertion fails,
                // so other tests stay on the default culture.
                ControlLibrary.Properties.Resources.Culture = null;
            }
        }
    }
}
