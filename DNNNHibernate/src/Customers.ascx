<%@ Control Inherits="DNNNHibernate.Customers" %>
<asp:GridView ID="grdCustomers" runat="server" />
<asp:TextBox ID="txtFirstName" runat="server" />
<asp:TextBox ID="txtLastName" runat="server" />
<asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
