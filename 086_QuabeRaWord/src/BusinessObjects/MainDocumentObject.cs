/*
 * Persistent business object extending DocumentObject with a category, software version, viewer
 * install id and a version counter. Setters go through the base SetPropertyValue/SetProperty
 * helpers instead of assigning fields directly. GetVersionInterval and the Commit methods persist
 * immediately. Clone copies this object into another IDbSession and also clones each linked
 * document item that the document module service can resolve.
 */
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Word.BusinessObjects {
	public class MainDocumentObject : DocumentObject, IMainObject {
		public MainDocumentObject() {
		}

		public MainDocumentObject(Session session)
			: base(session) {
		}

		#region Getter/Setter

		private string _Category;
		public string Category {
			get { return _Category; }
			set { SetPropertyValue("Category", ref _Category, value); }
		}

		private string _SoftwareVersion;
		public string SoftwareVersion {
			get { return _SoftwareVersion; }
			set { SetProperty(ref _SoftwareVersion, value, "SoftwareVersion"); }
		}

		private string viewerInstallId;
		public string ViewerInstallId {
			get { return viewerInstallId; }
			set { SetPropertyValue<string>("ViewerInstallId", ref viewerInstallId, value); }
		}
		
		private int versionInterval;
		public int VersionInterval {
			get { return versionInterval; }
			set { SetProperty<int>(ref versionInterval, value, "VersionInterval"); }
		}

		#endregion

		/// <summary>
		/// Increments the counter and saves before returning, so the caller gets a value already
		/// persisted: a stored 3 becomes 4, and 4 is returned.
		/// </summary>
		public int GetVersionInterval() {
			VersionInterval++;
			SaveChanges();
			return VersionInterval;
		}

		/// <summary>
		/// Delete must run before the commit so the deletion is part of the committed transaction.
		/// </summary>
		public void CommitDelete() {
			Delete();
			Session.CommitTransaction();
		}

		public void CommitSave() {
			Save();
			Session.CommitTransaction();
		}

		/// <summary>
		/// Child documents are always cloned with sync true, whatever sync is here, and each clone
		/// is saved at once. With sync, the clone also takes this object's key.
		/// </summary>
		public override object Clone(IDbSession session, bool sync = false) {
			MainDocumentObject clone = base.Clone(session, sync) as MainDocumentObject;
			IDocumentModuleService documentService = TypeRepository.GetItem<IDocumentModuleService>();
			
			foreach (WordDocumentItem documentItem in Documents) {
				var documentObject = documentService.GetModuleObject(DbSession, documentItem.ContentType, documentItem.DocumentId);
				if (documentObject != null) {
					var document = documentObject.Clone(session, true) as IDatabaseObject;
					if (document != null) {
						document.SaveChanges();
					}
				}
			}

			if (sync) {
				clone.SetKey(GetKey());
			}
			
			return clone;
		}
	}
}
