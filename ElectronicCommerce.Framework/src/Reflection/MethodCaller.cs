using System;

namespace ElectronicCommerce.Framework.Reflection
{
    public static class MethodCaller
    {
        /// <summary>
        /// Creates the type through its public parameterless constructor.
        /// </summary>
        public static object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type);
        }
    }
}
