/*
 * Declares the message types for location and location-group operations. Each operation has a
 * Request class holding its inputs and, for most, a Response class holding a ResponseStatus. The
 * classes are plain containers with public fields and no methods, so XmlSerializer reads and
 * writes them field by field under one shared XML type namespace. Location is the per-item shape
 * carried inside GetLocationListResponse.
 */
using System.Data.SqlClient;
using System.Security;
using System.Xml.Serialization;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace CydeRex
{
	namespace Biz
	{
		namespace Location
		{
			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class InsertLocationResponse
			{
				/// <summary>
				/// Only a status comes back, with no key for the newly inserted location.
				/// </summary>
				public ResponseStatus Status;
			}
		
			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class InsertLocationRequest
			{
				/// <summary>
				/// The insert request names the owning group but has no LocationKey, unlike
				/// Location. If the element is missing from the XML, this field stays at its
				/// default of 0.
				/// </summary>
				public int LocationGroupKey;
		
				public string LocationName;

				public int SortKey;
			}

			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class DeleteLocationResponse
			{
				public ResponseStatus Status;
			}
		
			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class DeleteLocationRequest
			{
				/// <summary>
				/// Identifies the location to delete. OnlyUnassign travels with it as a plain flag,
				/// and this class gives it no logic.
				/// </summary>
				public int LocationKey;
		
				public bool OnlyUnassign;
			}

			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class Location
			{
				public int LocationKey;
		
				public string LocationName;

				public int SortKey;
			}

			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class GetLocationListResponse
			{
				/// <summary>
				/// XmlElement on the array writes each Location as a repeated sibling element named
				/// Locations, with no wrapping array element. A null or empty array therefore
				/// writes no such elements.
				/// </summary>
				[System.Xml.Serialization.XmlElementAttribute("Locations")]
				public Location[] Locations;
			
				public ResponseStatus Status;
			}
		
			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class GetLocationListRequest
			{
				public int LocationGroupKey;
			}

			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class UpdateLocationGroupRequest
			{
				/// <summary>
				/// Unlike InsertLocationGroupRequest, the update request carries a SortKey and no
				/// name.
				/// </summary>
				public int LocationGroupKey;
				
				public int SortKey;
			}

			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class InsertLocationGroupResponse
			{
				public ResponseStatus Status;
			}
		
			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class InsertLocationGroupRequest
			{
				/// <summary>
				/// A group is inserted from its name alone, with no key or sort value.
				/// </summary>
				public string LocationGroupName;
			}

			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class DeleteLocationGroupResponse
			{
				public ResponseStatus Status;
			}

			[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Schema.xsd")]
			[System.Diagnostics.DebuggerStepThroughAttribute()]
			[System.ComponentModel.DesignerCategoryAttribute("code")]
			public class DeleteLocationGroupRequest
			{
				/// <summary>
				/// Deletion is by group key only, with no flag like DeleteLocationRequest's.
				/// </summary>
				public int LocationGroupKey;
			}
		}
	}
}
