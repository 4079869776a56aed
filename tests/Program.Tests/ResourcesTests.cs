using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

public class ResourcesTests
{
    [Fact]
    public void EveryToolbarIcon_IsABitmap()
    {
        PropertyInfo[] icons = typeof(DResizer.Properties.Resources).GetProperties(BindingFlags.NonPublic | BindingFlags.Static)
            .Where(property => property.Name.StartsWith("ToolbarIcon")).ToArray();

        Assert.Equal(42, icons.Length);
        Assert.All(icons, icon => Assert.IsType<Bitmap>(icon.GetValue(null)));
    }
}
