<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="childGrid.ascx.cs" Inherits="WebApplication3.childGrid" %>
<a href="javascript:openPopup('<%= childradgrid1.ID %>')">Refresh</a>
<telerik:RadGrid ID="childradgrid1" runat="server" OnNeedDataSource="RadGrid1_NeedDataSource" />
