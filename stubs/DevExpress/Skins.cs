// Stand-in for the DevExpress skins and look-and-feel API (no registry serves DevExpress):
// a skin is a name in the skin manager; setting a registered name as the style selects it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins.Info
{
    public class SkinCreator
    {
        public SkinCreator(string skinName) { SkinName = skinName; }
        public string SkinName { get; private set; }
    }

    public class SkinBlobXmlCreator : SkinCreator
    {
        public SkinBlobXmlCreator(string skinName, string resourcePrefix, Assembly assembly, object blob) : base(skinName)
        {
            ResourcePrefix = resourcePrefix;
            Assembly = assembly;
        }
        public string ResourcePrefix { get; private set; }
        public Assembly Assembly { get; private set; }
    }
}

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static readonly SkinManager Default = new SkinManager();
        readonly Dictionary<string, Info.SkinCreator> skins = new Dictionary<string, Info.SkinCreator>(StringComparer.OrdinalIgnoreCase);

        SkinManager() { RegisterSkin(new Info.SkinCreator("DevExpress Style")); }

        public static bool AllowFormSkins { get; private set; }
        public static void EnableFormSkins() { AllowFormSkins = true; }

        public void RegisterSkin(Info.SkinCreator creator) { skins[creator.SkinName] = creator; }
        public bool IsSkinRegistered(string name) { return skins.ContainsKey(name); }
        public ICollection<string> SkinNames { get { return skins.Keys; } }
    }
}

namespace DevExpress.Skins.XtraForm
{
    /// <summary>Holds the namespace that the skin files name; nothing is called in it.</summary>
    internal static class NamespaceHolder { }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();
        public string ActiveSkinName { get; private set; } = "DevExpress Style";

        /// <summary>Selects a registered skin; an unknown name leaves the active skin as it is.</summary>
        public void SetSkinStyle(string skinName)
        {
            if (Skins.SkinManager.Default.IsSkinRegistered(skinName)) ActiveSkinName = skinName;
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Names the toolbox tab a control is shown under.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ToolboxTabNameAttribute : Attribute
    {
        public ToolboxTabNameAttribute(string tabName) { TabName = tabName; }
        public string TabName { get; private set; }
    }
}

namespace DevExpress.Data
{
    public class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}
