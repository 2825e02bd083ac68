/*
 * Lists topic styles. Each XmlEnum attribute fixes the XML text to the member's current name, so
 * renaming a member leaves serialized values unchanged.
 */
using System;
using System.Xml.Serialization;

namespace QuabeRa.Diagram.Core.Enums
{
	[Serializable]
	public enum TopicStyleEnum
	{
		[XmlEnum ("None")]
		None,
		[XmlEnum ("MainTopicStyle")]
		MainTopicStyle,
		[XmlEnum ("TopicStyle")]
		TopicStyle,
		[XmlEnum ("SubTopicStyle")]
		SubTopicStyle,
		[XmlEnum ("FloatTopicStyle")]
		FloatTopicStyle,
		[XmlEnum ("ImageTopicStyle")]
		ImageTopicStyle,
		[XmlEnum ("CustomTopicStyle")]
		CustomTopicStyle,
		[XmlEnum ("Unknown")]
		Unknown
	}
}
