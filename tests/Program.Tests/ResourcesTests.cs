/*
 * Finds every non-public static Bitmap property of Resources by reflection, expects 42 of them,
 * and checks that each getter answers a Bitmap.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

public class ResourcesTests
{
    [Fact]
    public void EveryBitmapResource_Loads()
    {
        PropertyInfo[] bitmaps = typeof(DResizer.Properties.Resources).GetProperties(BindingFlags.NonPublic | BindingFlags.Static)
            .Where(property => property.PropertyType == typeof(Bitmap)).ToArray();

        Assert.Equal(42, bitmaps.Length);
        Assert.All(bitmaps, bitmap => Assert.IsType<Bitmap>(bitmap.GetValue(null)));
    }
}
