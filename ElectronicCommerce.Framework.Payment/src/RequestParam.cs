/*
 * Mutable key and value string pair; the parameterless constructor starts both as empty strings
 * rather than null.
 */
namespace ElectronicCommerce.Framework.Payment
{
    public class RequestParam
    {
        private string _key;
        private string _value;

        #region 构造函数

        public RequestParam() : this("", "") { }

        /// <summary>
        /// The properties accept null, so a pair built with null arguments keeps them.
        /// </summary>
        public RequestParam(string key, string value)
        {
            Key = key;
            Value = value;
        }
        #endregion 

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

    }
}
