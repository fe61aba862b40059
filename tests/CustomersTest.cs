/*
 * Drives the Customers control's save handler twice through fresh grid and text boxes, then checks
 * that the grid and the data provider agree.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using DataAccessLayer;
[TestClass]
public class CustomersTest : DNNNHibernate.Customers {
	[TestMethod]
	public void SavesListsAndFindsCustomers() {
		// A new GUID as first name keeps this run's rows apart from stored data.
		string name = Guid.NewGuid().ToString();
		grdCustomers = new GridView();
		txtFirstName = new TextBox { Text = name };
		txtLastName = new TextBox { Text = "One" };
		btnSave_Click(null, null);
		txtLastName.Text = "Two";
		btnSave_Click(null, null);
		// Cell 1 of each grid row is expected to hold the first name.
		Assert.AreEqual(2, grdCustomers.Rows.Cast<GridViewRow>().Count(r => r.Cells[1].Text == name));
		var provider = new NHibernateDataProvider();
		var found = provider.GetCustomerByName(name);
		Assert.AreEqual(2, found.Count);
		var first = found[0];
		Assert.AreEqual("One", provider.GetCustomerById(first.CustomerId).LastName);
		var after = provider.GetAllCustomers(first.CustomerId);
		Assert.IsTrue(after.Any(c => c.FirstName == name && c.LastName == "Two"));
		Assert.IsFalse(after.Any(c => c.CustomerId == first.CustomerId));
	}
}
