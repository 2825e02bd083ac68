using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace WELVANIX.Framework
{
	public class SerializablePropertySet
	{
		/// <summary>
		/// Copies values back from a table built by ToPropertyTable, matching on display names, so
		/// the name rule here must stay the same as the one there.
		/// </summary>
		public void Parse(PropertyTable table)
		{
			PropertyInfo[] properties = this.GetType().GetProperties();
			for (int index = 0; index < properties.Length; index++)
			{
				PropertyInfo thisProperty = properties[index];

				//Determine the display name now, so we can see if it's in the list to parse
				StringBuilder sbPropName = new StringBuilder();
				// Splits the name before each capital after the first, so "MaxItemCount" becomes
				// "Max Item Count"; every capital counts, so "SKUCode" becomes "S K U Code".
				for (int c = 0; c < thisProperty.Name.Length; c++)
				{
					string thisChar = thisProperty.Name.Substring(c, 1);
					char[] dd = thisChar.ToCharArray();
					if (c > 0 && dd[0] >= 'A' && dd[0] <= 'Z')
						sbPropName.Append(" ");
					sbPropName.Append(thisChar);
				}

				//See if the display name has overridden
				string propDisplayName = sbPropName.ToString();
				DisplayNameAttribute[] nameAttributes = (DisplayNameAttribute[])thisProperty.GetCustomAttributes(typeof(DisplayNameAttribute), false);
				if ((nameAttributes != null) && (nameAttributes.Length > 0))
					propDisplayName = nameAttributes[0].DisplayName;

				//Bail if we don't have this entry in our properties
				if (!table.Properties.Contains(propDisplayName))
					continue;

				// The table value is assigned as it is; a type mismatch or a read-only property
				// throws here.
				thisProperty.SetValue(this, table[propDisplayName], null);
			}
		}

		/// <summary>
		/// Convenience method to convert this settings object to a property table, which is required for the editor form.
		/// </summary>
		public PropertyTable ToPropertyTable(bool isSuperUser)
		{
			PropertyTable table = new PropertyTable();
			PropertyInfo[] properties = this.GetType().GetProperties();
			for (int index = 0; index < properties.Length; index++)
			{
				PropertyInfo thisProperty = properties[index];

				//If not a super-user and this property is not flagged as user-accessible, skip it.
				if (!isSuperUser)
				{
					UserAccessibleSettingAttribute[] isAccessible = (UserAccessibleSettingAttribute[])thisProperty.GetCustomAttributes(typeof(UserAccessibleSettingAttribute), false);
					if ((isAccessible == null) || (isAccessible.Length == 0))
						continue;
				}

				CategoryAttribute[] categoryAttributes = (CategoryAttribute[])thisProperty.GetCustomAttributes(typeof(CategoryAttribute), false);
				// Properties with no Category are grouped under "(Misc)".
				string category = "(Misc)";
				if ((categoryAttributes != null) && (categoryAttributes.Length > 0))
					category = categoryAttributes[0].Category;

				//If the property has a particular description, use it
				string description = "";
				DescriptionAttribute[] descriptionAttributes = (DescriptionAttribute[])thisProperty.GetCustomAttributes(typeof(DescriptionAttribute), false);
				if ((descriptionAttributes != null) && (descriptionAttributes.Length > 0))
					description = descriptionAttributes[0].Description;

				//If the property has a default value, set it up
				DefaultValueAttribute[] defaultValueAttribute = (DefaultValueAttribute[])thisProperty.GetCustomAttributes(typeof(DefaultValueAttribute), false);
				object defaultValue = null;
				if ((defaultValueAttribute != null) && (defaultValueAttribute.Length > 0))
					defaultValue = defaultValueAttribute[0].Value;

				StringBuilder sbPropName = new StringBuilder();
				for (int c = 0; c < thisProperty.Name.Length; c++)
				{
					string thisChar = thisProperty.Name.Substring(c, 1);
					char[] dd = thisChar.ToCharArray();
					if (c > 0 && dd[0] >= 'A' && dd[0] <= 'Z')
						sbPropName.Append(" ");
					sbPropName.Append(thisChar);
				}

				string propDisplayName = sbPropName.ToString();
				DisplayNameAttribute[] nameAttributes = (DisplayNameAttribute[])thisProperty.GetCustomAttributes(typeof(DisplayNameAttribute), false);
				if ((nameAttributes != null) && (nameAttributes.Length > 0))
					propDisplayName = nameAttributes[0].DisplayName;

				PropertySpec prop = new PropertySpec(propDisplayName, thisProperty.PropertyType, category, description, defaultValue);

				List<Attribute> attributes = new List<Attribute>();

				//Browsable or not - default is browsable
				BrowsableAttribute browsable = new BrowsableAttribute(true);
				BrowsableAttribute[] browsableAttributes = (BrowsableAttribute[])thisProperty.GetCustomAttributes(typeof(BrowsableAttribute), false);
				if ((browsableAttributes != null) && (browsableAttributes.Length > 0))
					browsable = browsableAttributes[0];
				attributes.Add(browsable);

				//Check for the custom attribute that determines if it is for super users only.
				HideFromNonSuperUserAttribute[] superUserOnly = (HideFromNonSuperUserAttribute[])thisProperty.GetCustomAttributes(typeof(HideFromNonSuperUserAttribute), false);
				// The HideFromNonSuperUser marker is passed on to the spec so later consumers of
				// the table can still see it.
				if ((superUserOnly != null) && (superUserOnly.Length > 0))
					attributes.Add(superUserOnly[0]);

				prop.Attributes = attributes.ToArray();

				//Handle string collection properties
				if (thisProperty.PropertyType == typeof(System.Collections.Generic.List<string>))
				{
					prop.EditorTypeName = "System.Windows.Forms.Design.StringCollectionEditor, System.Design, " +
										"Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
				}

				// Two properties with the same display name would both be added here, and the
				// second value would overwrite the first in the table.
				table.Properties.Add(prop);
				table[propDisplayName] = thisProperty.GetValue(this, null);
			}

			return table;
		}

		/// <summary>
		/// Defaults to true; subclasses override to reject settings that do not fit the current
		/// setup.
		/// </summary>
		public virtual bool IsValidForCurrentConfiguration()
		{
			return true;
		}
	}

	public class UserOptions : SerializablePropertySet
	{
	}
}
