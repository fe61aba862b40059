<%@ Page %>
<%@ Register TagPrefix="dnn" TagName="Customers" Src="src/Customers.ascx" %>
<form runat="server"><dnn:Customers runat="server" /></form>
