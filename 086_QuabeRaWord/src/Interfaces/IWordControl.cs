/*
 * Editor control contract that exposes its content as rich text and raises a change event.
 */
using System;

namespace QuabeRa.Word.Interfaces {
	public interface IWordControl {
		event EventHandler DocumentChangedEvent;
		string RichText { get; set; }
	}
}
