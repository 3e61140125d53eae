<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="ServerSideState.Default" %>
<html>
<body>
    <form id="form1" runat="server">
        Application: <asp:TextBox ID="uiAppStateText" runat="server" AutoPostBack="true" OnTextChanged="OnAppStateTextChanged" /><br />
        Session: <asp:TextBox ID="uiSessionStateText" runat="server" AutoPostBack="true" OnTextChanged="OnSessionStateTextChanged" />
    </form>
</body>
</html>
