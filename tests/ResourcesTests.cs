/*
 * Uses reflection to check that every public static string property of Resources returns non-empty
 * text, then pins one property to an exact value.
 */
using System.Reflection;
using CALBETO.Visual.Components.Localization.Properties;
using Xunit;

namespace CALBETO.Visual.Components.Localization.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryTypedPropertyReturnsItsText()
        {
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // Properties of any other type are skipped; the property name becomes the failure
                // message.
                if (property.PropertyType == typeof(string))
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
            }
            Assert.Equal("True", Resources.Components_TXT_True);
        }
    }
}
