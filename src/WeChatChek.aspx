<%@ Page Language="C#" CodeBehind="WeChatChek.aspx.cs" Inherits="WeChatAPIC_PSL.WeChatChek" %>
<form id="frm_WeChatChek" runat="server"></form>
