<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="RelMovConta.aspx.cs" Inherits="PROJETO.Reports.RelMovConta" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>RelMovConta</title>
    <link id="commonCss" runat="server" rel="stylesheet" href="~/Styles/Common.css" />
    <link id="skinCss" runat="server" rel="stylesheet" href="~/Styles/Skin.css" />
</head>
<body>
    <form id="form1" runat="server">
        <telerik:ReportViewer ID="TelerikReportViewer1" runat="server" />
    </form>
</body>
</html>
