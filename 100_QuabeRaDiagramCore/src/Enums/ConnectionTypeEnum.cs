/*
 * Lists connection kinds, and XmlEnum attributes pin each member's XML text.
 */
using System;
using System.Xml.Serialization;

namespace QuabeRa.Diagram.Core.Enums
{
	[Serializable]
	public enum ConnectionTypeEnum
	{
		[XmlEnum ("Normal")]
		Normal,
		[XmlEnum ("Relationship")]
		Relationship
	}
}
