/*
 * Base contract for document view models. It combines page links, disposal, module view model
 * contracts and property-change notification with loading into a WordEditor, opening, naming,
 * image capture and variable insertion.
 */
using System;
using System.ComponentModel;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Word.Editors;

namespace QuabeRa.Word.Interfaces {
	public interface IDocumentViewModel : IPageLinks, IDisposable, IModuleDetailViewModel, IModuleViewModel, INotifyPropertyChanged {
		IDatabaseObject DocumentData { get; }
		
		void Load(WordEditor richEdit);
		void Open();
		string GetName();
		void CaptureImage();
		void AddVariable();
	}
}
