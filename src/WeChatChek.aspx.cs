/*
 * Answers GET requests by passing the nonce, echostr, signature and timestamp query values to
 * Chk_EctdSign and writing element 1 of its returned array as the response body; Page_Load does
 * nothing for other HTTP methods.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Security.Cryptography;
using System.Web.UI.HtmlControls;
using WeChatAPIC_DAL;

namespace WeChatAPIC_PSL
{
    public partial class WeChatChek : System.Web.UI.Page
    {
        readonly URLChekHdl cas_URLChekHdl = new URLChekHdl();

        protected void Page_Load(object sender, EventArgs e)
        {
            string strNonce, strEchost, strSignature, strTimeStamp;
            string[] arrReply;
            //强制请求为GET方式
            if (Request.HttpMethod == "GET")
            {
                strNonce = Request.QueryString["nonce"];
                strEchost = Request.QueryString["echostr"];
                strSignature = Request.QueryString["signature"];
                strTimeStamp = Request.QueryString["timestamp"];
                arrReply = cas_URLChekHdl.Chk_EctdSign(strNonce, strEchost, strSignature, strTimeStamp);
                // Only index 1 is sent, so the returned array must hold at least two elements.
                Response.Output.Write(arrReply[1]);
                // Ending here keeps the page's own markup from being appended after the reply.
                Response.End();
            }

        }
    }
}
