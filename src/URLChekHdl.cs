/*
 * Verifies a signed request by hashing the configured Token with its timestamp and nonce and
 * comparing the result against the given signature.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Web.Configuration;

namespace WeChatAPIC_DAL
{
    public class URLChekHdl
    {
        /// <summary>
        /// WeChat's rule: SHA1 of Token, timestamp and nonce, sorted and joined, is the signature.
        /// </summary>
        public string[] Chk_EctdSign(string strNonce, string strEchost, string strSignature, string strTimeStamp)
        {
            string[] arrParts = { WebConfigurationManager.AppSettings["Token"], strTimeStamp, strNonce };
            // Ordinal sorting keeps the join order independent of culture.
            Array.Sort(arrParts, string.CompareOrdinal);
            byte[] bytHash = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(string.Concat(arrParts)));
            // Strips the dashes and lowercases the hex, giving 40 characters.
            string strSign = BitConverter.ToString(bytHash).Replace("-", "").ToLower();
            // Element 0 flags the match; element 1 holds the echo string only on success.
            return strSign == strSignature ? new[] { "true", strEchost } : new[] { "false", "" };
        }
    }
}
