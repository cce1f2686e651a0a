<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="WebApplication3._Default" %>
<%@ Register Src="~/Styles/parentGrid.ascx" TagPrefix="uc" TagName="parentGrid" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
    <telerik:RadScriptBlock ID="RadScriptBlock1" runat="server">
        <script type="text/javascript">
            function openPopup(gridId) {
                window.open("popup.aspx?radgridclientid=" + gridId, "<%= RadWindow1.ClientID %>", "width=300,height=200");
            }
            function refreshGrid(gridId) {
                __doPostBack("<%= RadAjaxManager1.UniqueID %>", gridId);
            }
        </script>
    </telerik:RadScriptBlock>
    <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" OnAjaxRequest="RadAjaxManager1_AjaxRequest" />
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadWindowManager ID="RadWindowManager1" runat="server">
        <telerik:RadWindow ID="RadWindow1" runat="server" />
    </telerik:RadWindowManager>
    <uc:parentGrid ID="parentGrid1" runat="server" />
</asp:Content>
