/*
 * Lists topic kinds, each with a fixed XML name.
 */
using System;
using System.Xml.Serialization;

namespace QuabeRa.Diagram.Core.Enums
{
	[Serializable]
	public enum TopicTypeEnum
	{
		[XmlEnum ("MainTopic")]
		MainTopic,
		[XmlEnum ("Topic")]
		Topic,
		[XmlEnum ("SubTopic")]
		SubTopic,
		/// <summary>
		/// FloatingTopic is read and written as this text, not as its member name.
		/// </summary>
		[XmlEnum ("FloatingToic")]
		FloatingTopic,
		[XmlEnum ("Unknown")]
		Unknown
	}
}
