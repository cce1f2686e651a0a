<%@ Page Title="About" Language="C#" MasterPageFile="~/Site.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>This site lists dates in a grid whose rows expand to grids of later dates.</p>
</asp:Content>
