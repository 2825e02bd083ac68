/*
 * Base for repositories that keep one object of type T in a JSON file at the path given by
 * FileName. The object is read lazily on first access to Entity and falls back to GetDefault when
 * the file is absent or unreadable. SaveToDisk writes it back with a few retries. Failures on save
 * are posted to the web error service, logged and shown in a message box instead of being thrown.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ValmeDor.MiddleTier;
using ValmeDor.Serialization;
using ValmeDor.WebClient;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using static ValmeDor.Serialization.JsonTransformer;

namespace ValmeDor.Repository
{
    public abstract class JsonRepository<T> where T : new()
    {
        public virtual string FileName { get; set; }

        private bool _isLoaded = false;

        private T _entity;

        public T Entity
        {
            get
            {
                if (!_isLoaded)
                    Load();
                return _entity;
            }
            set => _entity = value;
        }

        public void Reset()
        {
            _entity = GetDefault();
            // The entity is marked loaded before saving so that the Entity read inside SaveToDisk
            // does not call Load and replace the defaults with the old file contents.
            _isLoaded = true;
            SaveToDisk();
        }

        public void Load()
        {
            if (File.Exists(FileName))
            {
                try
                {
                    using (StreamReader file = new StreamReader(FileName))
                    using (JsonTextReader json = new JsonTextReader(file))
                    {
                        _entity = Deserialize<T>(json);
                    }
                }
                catch { }
            }

            // This covers a missing file, a swallowed read or parse error, and a null result from
            // deserializing.
            if (_entity == null)
                _entity = GetDefault();

            _isLoaded = true;
        }

        public void SaveToDisk()
        {
            if (!Directory.Exists(OptimizerPaths.ConfigurationDirectory))
            {
                try
                {
                    Directory.CreateDirectory(OptimizerPaths.ConfigurationDirectory);
                }
                catch { }
            }
            try
            {
                // Five attempts are made with 0.25 s between them. The sleeps come before attempts
                // two to five, so a file held open elsewhere is waited on for up to 1 s before the
                // last error is thrown.
                Retry(() =>
                {
                    using (StreamWriter file = File.CreateText(FileName))
                    using (JsonTextWriter json = new JsonTextWriter(file))
                    {
                        JsonTransformer.Serialize(json, Entity);
                        file.Close();
                    }
                }, TimeSpan.FromSeconds(0.25), 5);
            }
            catch (Exception exception)
            {
                WebApi.PostError(exception, $"Program encountered an error attempting to {typeof(T)}.").ConfigureAwait(false);
                ErrorReporter.LogException(exception);
                XtraMessageBox.Show($"Program encountered an error attempting to save {typeof(T)}." 
                                    + "\n\n" + exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Override to return a default value for the file
        /// </summary>
        public virtual T GetDefault()
        {
            return new T();
        }

        public static void Retry(Action action, TimeSpan retryInterval, int maxAttemptCount = 3)
        {
            Retry<object>(() =>
            {
                action.Invoke();
                return null;
            }, retryInterval, maxAttemptCount);
        }

        public static T1 Retry<T1>(Func<T1> action, TimeSpan retryInterval, int maxAttemptCount = 3)
        {
            // With a maxAttemptCount of zero or less the loop never runs and the generic exception
            // at the end is thrown. Otherwise every failure but the last is swallowed, and the
            // final one is rethrown.
            for (int attempted = 0; attempted < maxAttemptCount; attempted++)
            {
                try
                {
                    if (attempted > 0)
                    {
                        Thread.Sleep(retryInterval);
                    }
                    return action.Invoke();
                }
                catch
                {
                    if (attempted >= maxAttemptCount - 1)
                        throw;
                }
            }
            throw new Exception("Exception list is null");
        }
    }
}
