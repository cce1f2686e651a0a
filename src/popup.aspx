<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="popup.aspx.cs" Inherits="WebApplication3.popup" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Refresh</title>
    <telerik:RadScriptBlock ID="RadScriptBlock1" runat="server">
        <script type="text/javascript">
            function returnArg() {
                window.opener.refreshGrid("<%= HttpUtility.JavaScriptStringEncode(RadButton1.CommandArgument) %>");
                window.close();
                return false;
            }
        </script>
    </telerik:RadScriptBlock>
</head>
<body>
    <form id="form1" runat="server">
        <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
        <telerik:RadButton ID="RadButton1" runat="server" Text="Refresh grid" OnClientClick="return returnArg();" />
    </form>
</body>
</html>
