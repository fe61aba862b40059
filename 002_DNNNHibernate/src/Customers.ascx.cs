namespace DNNNHibernate {
	using System;
	using System.Web;
	
	using DotNetNuke;
	using DotNetNuke.Services.Exceptions;
	using DotNetNuke.Entities.Modules;
	using DataAccessLayer;
	using DataTransfer;
	
	public partial class Customers : PortalModuleBase {
		public Customers() {
			provider = new NHibernateDataProvider();
		}
		
		protected void Page_Load(object sender, EventArgs e) {
			grdCustomers.DataSource = provider.GetAllCustomers();
			grdCustomers.DataBind();
		}
		
		protected void btnSave_Click(object sender, EventArgs e) {
			Customer c = new Customer();
			c.FirstName = txtFirstName.Text;
			c.LastName = txtLastName.Text;
			
			provider.AddCustomer(c);
		}
	}
}
