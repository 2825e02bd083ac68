// Stand-in for nsoftware InQB, which no registry serves: a vendor (an entry of the vendor list).
using System;

namespace nsoftware.InQB
{
	public class EVendor : QBComponent
	{
		public EVendor() : base("Vendor", "ListID",
			"Name", "IsActive", "CompanyName", "Salutation", "FirstName", "MiddleName", "LastName", "VendorAddress+",
			"ShipAddress+", "Phone", "AltPhone", "Fax", "Email", "Contact", "AltContact", "NameOnCheck", "AccountNumber",
			"Notes", "VendorTypeRef/ListID", "VendorTypeRef/FullName", "TermsRef/ListID", "TermsRef/FullName",
			"CreditLimit", "VendorTaxIdent", "IsVendorEligibleFor1099", "SalesTaxCountry", "CurrencyRef/ListID",
			"CurrencyRef/FullName")
		{
			Alias("MiddleInitial", "MiddleName");
			Alias("CurrencyId", "CurrencyRef/ListID");
			Alias("CurrencyName", "CurrencyRef/FullName");
		}

		public string get_Id() { return Id; }
		public string get_Name() { return Value("Name"); }
		public void set_Name(string value) { SetValue("Name", value); }
		public bool get_IsActive() { return string.Equals(Value("IsActive"), "true", StringComparison.OrdinalIgnoreCase); }
		public void set_IsActive(bool value) { SetValue("IsActive", value ? "true" : "false"); }
		public string get_Company() { return Value("CompanyName"); }
		public void set_Company(string value) { SetValue("CompanyName", value); }
		public string get_Phone() { return Value("Phone"); }
		public void set_Phone(string value) { SetValue("Phone", value); }
		public string get_AltPhone() { return Value("AltPhone"); }
		public void set_AltPhone(string value) { SetValue("AltPhone", value); }
		public string get_Fax() { return Value("Fax"); }
		public void set_Fax(string value) { SetValue("Fax", value); }
		public string get_Email() { return Value("Email"); }
		public void set_Email(string value) { SetValue("Email", value); }
		public string get_Contact() { return Value("Contact"); }
		public void set_Contact(string value) { SetValue("Contact", value); }
		public string get_AltContact() { return Value("AltContact"); }
		public void set_AltContact(string value) { SetValue("AltContact", value); }
		public string get_NameOnCheck() { return Value("NameOnCheck"); }
		public void set_NameOnCheck(string value) { SetValue("NameOnCheck", value); }
		public string get_AccountNumber() { return Value("AccountNumber"); }
		public void set_AccountNumber(string value) { SetValue("AccountNumber", value); }
		public string get_Notes() { return Value("Notes"); }
		public void set_Notes(string value) { SetValue("Notes", value); }
		public string get_VendorTypeId() { return Value("VendorTypeRef/ListID"); }
		public void set_VendorTypeId(string value) { SetValue("VendorTypeRef/ListID", value); }
		public string get_VendorType() { return Value("VendorTypeRef/FullName"); }
		public void set_VendorType(string value) { SetValue("VendorTypeRef/FullName", value); }
		public string get_TermsId() { return Value("TermsRef/ListID"); }
		public void set_TermsId(string value) { SetValue("TermsRef/ListID", value); }
		public string get_Terms() { return Value("TermsRef/FullName"); }
		public void set_Terms(string value) { SetValue("TermsRef/FullName", value); }
		public string get_CreditLimit() { return Value("CreditLimit"); }
		public void set_CreditLimit(string value) { SetValue("CreditLimit", value); }
		public string get_TaxIdentifier() { return Value("VendorTaxIdent"); }
		public void set_TaxIdentifier(string value) { SetValue("VendorTaxIdent", value); }
		public bool get_EligibleFor1099() { return string.Equals(Value("IsVendorEligibleFor1099"), "true", StringComparison.OrdinalIgnoreCase); }
		public void set_EligibleFor1099(bool value) { SetValue("IsVendorEligibleFor1099", value ? "true" : "false"); }

		/// <summary>The vendor's address, as qbXML address elements.</summary>
		public string get_VendorAddressBlock() { return Value("VendorAddress"); }
		public void set_VendorAddressBlock(string value) { SetValue("VendorAddress", value); }

		/// <summary>The open balance, as QuickBooks last answered it.</summary>
		public string get_Balance() { return Config("Balance"); }

		/// <summary>"Name=value" sets a further field or setting; "Name" reads one.</summary>
		public void set_PackageValue(string setting) { Config(setting); }
		public string get_PackageValue(string name) { return Config(name); }

		/// <summary>QuickBooks' last answer for the vendor.</summary>
		public string get_PackageValue() { return QBResponse; }

		public string get_QBRequest() { return QBRequest; }

		public void setCustomFieldValue(string name, string value) { SetCustomField(name, value); }
	}
}
