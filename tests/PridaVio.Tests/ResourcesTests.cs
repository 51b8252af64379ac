/*
 * Reads every public static property of the generated Resources class through its ResourceManager
 * and checks that each one is a non-blank string, an image with width, or else an icon.
 */
using System.Drawing;
using System.Reflection;
using PridaVio.Properties;
using Xunit;

namespace PridaVio.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryResourceLoadsThroughTheProgramsResourceManager()
        {
            int count = 0;
            foreach (var property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // These two properties are the class's own plumbing rather than resources, so they
                // are skipped and not counted.
                if (property.Name == nameof(Resources.ResourceManager) || property.Name == nameof(Resources.Culture)) continue;
                object value = property.GetValue(null);
                Assert.True(value != null, property.Name + " is missing");
                if (value is string text) Assert.False(text.Trim().Length == 0, property.Name + " is empty");
                else if (value is Image image) Assert.True(image.Width > 0, property.Name);
                else Assert.True(((Icon)value).Width > 0, property.Name);
                count++;
            }
            // Adding or removing a resource changes this count.
            Assert.Equal(189, count);
            // PrepaidMaxSize is a format string with a {0} slot.
            Assert.Contains("100 MB", string.Format(Resources.PrepaidMaxSize, 100));
        }
    }
}
