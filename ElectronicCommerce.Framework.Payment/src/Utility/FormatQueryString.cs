using System;
using System.Web;

namespace ElectronicCommerce.Framework.Payment.Utility
{
    /// <summary>
    /// FormatQueryString 的摘要说明
    /// </summary>
    public static class FormatQueryString
    {
        #region 处理Url参数的方法

        ///<summary>
        /// 获取QueryString 参数
        ///</summary>
        ///<param name="strParaName"></param>
        ///<returns></returns>
        public static string GetQueryString(string strParaName)
        {
            // Reads the raw query of the current request, leading '?' included.
            return GetQueryString(strParaName, HttpContext.Current.Request.Url.Query);
        }

        ///<summary>
        /// 获取指定Url中QueryString的参数值，以"&"分割
        ///</summary>
        ///<param name="strParaName">参数名称</param>
        ///<param name="strUrl">指定的Url</param>
        ///<returns></returns>
        public static string GetQueryString(string strParaName, string strUrl)
        {
            return GetQueryString(strParaName, strUrl, '&');
        }

        ///<summary>
        /// 获取指定Url中QueryString的参数值
        ///</summary>
        ///<param name="strParaName">参数名称</param>
        ///<param name="strUrl">指定的Url</param>
        ///<param name="splitChar">分隔符</param>
        ///<returns></returns>
        public static string GetQueryString(string strParaName, string strUrl, char splitChar)
        {
            // A URL or query split on '&'; the value is taken from the first piece whose name, after
            // any '?', is the one asked for.
            string[] containedUrlArr = strUrl.Split(splitChar);
            for (int i = 0; i < containedUrlArr.Length; i++)
            {
                string name = containedUrlArr[i].Split('=')[0];
                if (name.Substring(name.LastIndexOf('?') + 1) == strParaName)
                {
                    // Values are decoded as gb2312 regardless of the gateway's own encoding.
                    return HttpUtility.UrlDecode(containedUrlArr[i].Split('=')[1], System.Text.Encoding.GetEncoding("gb2312"));
                }
            }
            // Returns an empty string, not null, when no piece contains the name.
            return "";
        }


        #endregion


    }
}
