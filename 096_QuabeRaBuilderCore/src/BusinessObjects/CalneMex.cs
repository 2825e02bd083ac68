using System;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace QuabeRa.Builder.Core.BusinessObjects{

	/// <summary>
	/// Creates the ToString Parent for Developer Express
	/// </summary>
	public abstract class CalneMex : DevExpress.Xpo.XPCustomObject{
		
		/// <summary>
		/// The constructor assigns a new Guid, so a new object has its key before its first save.
		/// Objects loaded from the database carry the stored value.
		/// </summary>
		[Persistent("Oid"),
		Key(true),
		MemberDesignTimeVisibility(false),
		Browsable(false)]
		private Guid oid = Guid.Empty;
        
        private XPMemberInfo defaultPropertyMemberInfo;
		private bool isDefaultPropertyAttributeInit = false;
        
		public CalneMex (Session session) : base(session) { 		
			oid = Guid.NewGuid();
		}

		/// <summary>
		/// Public view of the private key field; the legacy upgrade of the Xtreme line (109) sets it to keep old keys.
		/// </summary>
		[PersistentAlias("oid"),
		Browsable(false)]
		public Guid Oid{
			get { return oid; }
			set { oid = value; }
		}
		
		/// <summary>
		/// The DefaultProperty lookup runs once per instance and is cached. Falls back to
		/// base.ToString() when the class has no DefaultProperty or its value is null.
		/// </summary>
		public override string ToString(){
			if (!isDefaultPropertyAttributeInit) { 
				DefaultPropertyAttribute defaultPropertyAttribute 
					= ClassInfo.FindAttributeInfo(typeof(DefaultPropertyAttribute))
					as DefaultPropertyAttribute;
				if (defaultPropertyAttribute != null) { 
					defaultPropertyMemberInfo = ClassInfo.FindMember(defaultPropertyAttribute.Name); 
				}
				isDefaultPropertyAttributeInit = true;
			}
			if (defaultPropertyMemberInfo != null) {
				object defaultPropertyValue = defaultPropertyMemberInfo.GetValue(this);
				if (defaultPropertyValue != null) {
					return defaultPropertyValue.ToString();
				}
			}
			return base.ToString();
		}		
	}
}
