/*
 * Reads an object's public instance properties by reflection into name/value pairs, returned as a
 * NameValueCollection, a list of RequestParam, or text with one name=value line per property; the
 * text form is built from the list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Text;

namespace ElectronicCommerce.Framework.Payment.Utility
{
	/// <summary>
	/// 属性扩展: 将属性的名值以集合的形式返回
	/// </summary>
	public static class PropertyExtensions
	{
		public static NameValueCollection PublicPropertyKeyValues(this object obj)
		{
			NameValueCollection results = new NameValueCollection();

			PropertyInfo[] propertyInfos = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
			foreach (PropertyInfo propertyInfo in propertyInfos)
			{
    			// Values are taken with as string, so a non-string property such as an int holding
    			// 5 gets a null value.
    			results.Add(propertyInfo.Name, propertyInfo.GetValue(obj, null) as string);
			}

			return results;
		}

		public static List<RequestParam> PublicPropertyNameValues(this object obj)
		{
            var results = new List<RequestParam>();

			PropertyInfo[] propertyInfos = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
			foreach (PropertyInfo propertyInfo in propertyInfos)
			{
                results.Add(new RequestParam(propertyInfo.Name, propertyInfo.GetValue(obj, null) as string));
			}

			return results;
		}

		public static string PublicPropertyNameValueString(this object obj)
		{
			var results = PublicPropertyNameValues(obj);
			StringBuilder sbd = new StringBuilder();
			
            foreach(var item in results)
			{
				// A null value prints as nothing, so a property B holding 5 gives the line B=.
				sbd.AppendFormat("{0}={1}{2}",item.Key,item.Value,Environment.NewLine);
			}

			return sbd.ToString();
		}
	}
}
