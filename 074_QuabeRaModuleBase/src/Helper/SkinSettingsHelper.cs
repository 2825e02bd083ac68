/*
 * Keeps the application's skin and palette names in one persisted SkinSettingsObject, read through
 * a session that stays open for the helper's lifetime. The setters change only the loaded object,
 * Save writes it, and Dispose releases the session.
 */
using System;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Helper
{
    public class SkinSettingsHelper: IDisposable
    {
        private static SkinSettingsHelper instance;
        private IDbSession objectSession;

        public static SkinSettingsHelper Instance
        {
            get
            {
                if (instance == null) { instance = new SkinSettingsHelper(); }
                return instance;
            }
        }

        /// <summary>
        /// Loads the first stored settings object; on a fresh database one is created and saved at
        /// once, so later reads find one.
        /// </summary>
        public SkinSettingsHelper()
        {
            objectSession = TypeRepository.GetItem<IConnectionManager>().GetSession();
            settings = objectSession.GetObject<SkinSettingsObject>("");
            if(settings == null)
            {
                settings = objectSession.GetNewObject<SkinSettingsObject>();
                settings.SaveChanges(true);
            }
        }

        public string SkinName { get { return settings.SkinName; } set { settings.SkinName = value; } }
        public string SkinPaletteName { get { return settings.SkinPaletteName; } set { settings.SkinPaletteName = value; } }

        private SkinSettingsObject settings;

        public void Save()
        {
            settings.SaveChanges(true);
        }

        /// <summary>
        /// The settings object is cleared, so the skin properties cannot be used after this call.
        /// </summary>
        public void Dispose()
        {
            settings = null;
            objectSession?.Dispose();
        }
    }
}
