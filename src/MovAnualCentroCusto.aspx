<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="MovAnualCentroCusto.aspx.cs" Inherits="PROJETO.Reports.MovAnualCentroCusto" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>MovAnualCentroCusto</title>
    <link id="commonCss" runat="server" rel="stylesheet" href="~/Styles/Common.css" />
    <link id="skinCss" runat="server" rel="stylesheet" href="~/Styles/Skin.css" />
</head>
<body>
    <form id="form1" runat="server">
        <telerik:ReportViewer ID="TelerikReportViewer1" runat="server" />
    </form>
</body>
</html>
