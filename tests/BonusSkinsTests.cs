using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using Xunit;

namespace Tests
{
    public class BonusSkinsTests
    {
        [Fact]
        public void RegisterMakesBothSkinsSelectable()
        {
            UserLookAndFeel.Default.SetSkinStyle("Liquid Sky");
            Assert.NotEqual("Liquid Sky", UserLookAndFeel.Default.ActiveSkinName);
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("Liquid Sky");
            Assert.Equal("Liquid Sky", UserLookAndFeel.Default.ActiveSkinName);
            UserLookAndFeel.Default.SetSkinStyle("McSkin");
            Assert.Equal("McSkin", UserLookAndFeel.Default.ActiveSkinName);
        }
    }
}
