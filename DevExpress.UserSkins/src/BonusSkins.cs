using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;

namespace DevExpress.UserSkins
{
    public class BonusSkins
    {
        static public void Register()
        {
            // Each skin loads from embedded resources in this assembly under the "SkinData." name
            // prefix.
            SkinManager.Default.RegisterSkin(new DevExpress.Skins.Info.SkinBlobXmlCreator("Liquid Sky", "SkinData.", typeof(BonusSkins).Assembly, null));
            SkinManager.Default.RegisterSkin(new DevExpress.Skins.Info.SkinBlobXmlCreator("McSkin", "SkinData.", typeof(BonusSkins).Assembly, null));
        }
    }
}
