/*
 * Signs either the query built from an object's public properties or a string body, and appends
 * the lowercase hex MD5 as the final sign parameter.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>
    /// 生成带签名的接口地址：sign = MD5(查询串 + appSettings["SignKey"])
    /// </summary>
    public class SafeUrlUtility
    {
        /// <summary>
        /// param的公共属性写入查询串并签名；param为字符串时签名该字符串（即POST的内容）
        /// </summary>
        public static string HashUrlCreate(string url, object param)
        {
            string query = string.Empty;
            string signed = param as string;
            if (param != null && signed == null)
            {
                List<string> pairs = new List<string>();
                foreach (PropertyInfo property in param.GetType().GetProperties())
                {
                    // Null values become empty strings, and values are escaped before signing, so
                    // the sign covers the escaped text; for example, {a=1, b="x y"} gives
                    // a=1&b=x%20y.
                    string value = Convert.ToString(property.GetValue(param, null), CultureInfo.InvariantCulture);
                    pairs.Add(property.Name + "=" + Uri.EscapeDataString(value));
                }
                query = string.Join("&", pairs);
            }
            string sign = Sign((signed ?? query) + ConfigurationManager.AppSettings["SignKey"]);
            // A string param leaves the query empty, giving url?sign=..., so that exact string
            // must be sent as the body for the sign to match.
            return url + "?" + query + (query.Length > 0 ? "&" : "") + "sign=" + sign;
        }

        private static string Sign(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
