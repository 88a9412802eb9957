using System.Drawing;
using System.Reflection;
using System.IO;
using Xunit;

namespace Tests.Skin
{
    public class SkinResourcesTests
    {
        // clsGetCarIcon reads the map marks by name from the skin assembly; FormMain and UCMonitoring play its sounds.
        [Fact]
        public void MarkIconsAndSoundsReadFromTheSkinAssembly()
        {
            var resources = Assembly.Load("MonitorClient.Skin").GetType("MonitorClient.Skin.Properties.Resources");
            Assert.IsType<Bitmap>(resources.GetProperty("Mark_Vehicle" + "_NoOnLine_" + "350").GetValue(null, null));
            using (UnmanagedMemoryStream alarm = MonitorClient.Skin.Properties.Resources._Alarm)
            {
                new System.Media.SoundPlayer(alarm).Load();
            }
        }
    }
}
