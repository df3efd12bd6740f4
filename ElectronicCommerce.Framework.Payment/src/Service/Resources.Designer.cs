using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace ElectronicCommerce.Framework.Payment.Service
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("ElectronicCommerce.Framework.Payment.Service.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string LoadConfigFail
        {
            get
            {
                return ResourceManager.GetString("LoadConfigFail", resourceCulture);
            }
        }

        internal static string LoadPayEntryFail
        {
            get
            {
                return ResourceManager.GetString("LoadPayEntryFail", resourceCulture);
            }
        }

        internal static string LoadPayEntryTypeFail
        {
            get
            {
                return ResourceManager.GetString("LoadPayEntryTypeFail", resourceCulture);
            }
        }
    }
}
