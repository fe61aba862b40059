/*
 * Binds the grid to customers fetched from the NHibernate provider on every load, and saves a new
 * customer built from the first and last name boxes.
 */
namespace DNNNHibernate {
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	
	using DotNetNuke;
	using DotNetNuke.Services.Exceptions;
	using DotNetNuke.Entities.Modules;
	using DataAccessLayer;
	using DataTransfer;
	
	public partial class Customers : PortalModuleBase {
		private NHibernateDataProvider provider;
		protected GridView grdCustomers;
		protected TextBox txtFirstName, txtLastName;
		public Customers() {
			provider = new NHibernateDataProvider();
		}
		
		protected void Page_Load(object sender, EventArgs e) {
			grdCustomers.DataSource = provider.GetAllCustomers(0);
			grdCustomers.DataBind();
		}
		
		protected void btnSave_Click(object sender, EventArgs e) {
			Customer c = new Customer();
			c.FirstName = txtFirstName.Text;
			c.LastName = txtLastName.Text;
			
			provider.AddCustomer(c);
			// Page_Load runs before this click handler, so the grid was bound before the save;
			// calling it again rebinds so the new customer appears.
			Page_Load(sender, e);
		}
	}
}
