namespace WeChatAPIC_PSL
{
    public partial class WeChatChek
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm frm_WeChatChek;
    }
}
