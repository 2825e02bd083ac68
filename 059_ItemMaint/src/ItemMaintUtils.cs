/*
 * Formats an HHProfileField for display by picking its typed value from the ClrDataType string and
 * putting brackets around the prompt of view-only fields. It also defines event arguments that
 * carry an array of BasicTagInfo child groups.
 */
using System;
using CydeRex.Biz.Item;
using CydeRex.Store.Biz.WebServices.Schema;

namespace ItemMaint
{
	public static class ItemMaintUtils
	{
		public static string GetValueFromField(HHProfileField field)
		{
			// Any ClrDataType not matched below returns this empty string.
			var v = "";
			switch (field.ClrDataType)
			{
				case "String":
				case "String*":
					v = field.StringVal;
					break;
				case "Boolean":
					v = field.BoolVal ? "Y" : "N";
					break;
				case "Decimal":
					// n2 uses the current culture, so 1234.5 becomes "1,234.50" under en-US.
					v = $"{field.DecimalVal:n2}";
					break;
				case "Int32":
					v = $"{field.IntVal:n0}";
					break;
				case "Int16":
					v = $"{field.ShortVal:n0}";
					break;
			}
			return v;
		}

		public static string GetPromptFromField(HHProfileField field)
		{
			var p = field.ScreenPrompt;
			if (field.ViewOnly) p = $"[{p}]";
			return p;
		}
	}

    public class UpdateParentGroupsEventArgs : EventArgs
    {
        private readonly BasicTagInfo[] _childGroups;
        public UpdateParentGroupsEventArgs(BasicTagInfo[] childGroups)
        {
            _childGroups = childGroups;
        }

        public BasicTagInfo[] ProductGroups
        {
            get { return _childGroups; }
        }
    }
}
