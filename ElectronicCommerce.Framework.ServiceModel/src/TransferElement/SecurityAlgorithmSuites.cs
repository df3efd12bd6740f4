using System.Reflection;
using System.ServiceModel.Security;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.TransferElement
{
    internal static class SecurityAlgorithmSuites
    {
        /// <summary>
        /// The suite named as in WCF configuration, the name of one of SecurityAlgorithmSuite's
        /// static properties, such as "Basic256" or "TripleDesRsa15".
        /// </summary>
        public static SecurityAlgorithmSuite Parse(string name)
        {
            return (SecurityAlgorithmSuite)typeof(SecurityAlgorithmSuite).GetProperty(name, BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
        }
    }
}
