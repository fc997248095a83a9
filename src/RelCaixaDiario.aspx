<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="RelCaixaDiario.aspx.cs" Inherits="PROJETO.Reports.RelCaixaDiario" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>RelCaixaDiario</title>
    <link id="commonCss" runat="server" rel="stylesheet" href="~/Styles/Common.css" />
    <link id="skinCss" runat="server" rel="stylesheet" href="~/Styles/Skin.css" />
</head>
<body>
    <form id="form1" runat="server">
        <telerik:ReportViewer ID="TelerikReportViewer1" runat="server" />
    </form>
</body>
</html>
