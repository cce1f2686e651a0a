<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="parentGrid.ascx.cs" Inherits="WebApplication3.Styles.parentGrid" %>
<%@ Register Src="~/childGrid.ascx" TagPrefix="uc" TagName="childGrid" %>
<telerik:RadGrid ID="parentgrid1" runat="server" OnNeedDataSource="RadGrid1_NeedDataSource" OnItemCommand="RadGrid1_ItemCommand">
    <MasterTableView>
        <NestedViewTemplate>
            <uc:childGrid ID="childGrid1" runat="server" />
        </NestedViewTemplate>
    </MasterTableView>
</telerik:RadGrid>
