/*
 * Tracks live modules in a dictionary keyed by each module's view model, holding the module only
 * through a WeakReference so that it can be collected once nothing else uses it. Lookups by view
 * model use the key, and lookups by module scan the entries comparing each reference's Target.
 * Lookups by id go through view models that implement IModuleDetailViewModel. GetModule(Type)
 * creates and caches a new module, while ReleaseModule removes entries and, in the module
 * overload, announces the release.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.ModuleBase.Events;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Services
{
    public class ModuleLocatorService : IModuleLocator, IDisposable
    {
        /// <summary>
        /// A collected module leaves its entry behind with a null Target until it is released.
        /// </summary>
        protected IDictionary<object, WeakReference> modulesCache = new Dictionary<object, WeakReference>();
        public ModuleLocatorService() { }

        public bool IsModuleLoaded(IModule module)
        {
            return modulesCache.Any(c => c.Value.Target == module);
        }
        public bool IsModuleLoaded(string id)
        {
            // Compares the id with each detail view model's ObjectId as text, so an ObjectId of 5
            // matches "5".
            return GetCurrentViewModels().Any(c => c.ObjectId.ToString() == id);
        }
        public void AddModule(IModule module)
        {
            if (module == null)
                return;
            if (IsModuleLoaded(module))
                return;

            // The module must implement ISupportViewModel or the cast throws; modules without a
            // view model, and list view models, are not cached.
            var viewmodel = ((ISupportViewModel)module).ViewModel;
            if (viewmodel != null && !(viewmodel is IModuleListViewModel))
                modulesCache.Add(viewmodel, new WeakReference(module) { Target = module });
        }
        public object GetViewModel(IModule module)
        {
            var result = this.modulesCache.FirstOrDefault(c => c.Value.Target == module);
            if (result.Key != null)
                return result.Key as object;

            return null;
        }
        public object GetModule(string id)
        {
            foreach (var d in this.modulesCache)
            {
                if (d.Key.GetType().InheritsOrImplements(typeof(IModuleDetailViewModel)) && ((IModuleDetailViewModel)d.Key).ObjectId == id)
                {
                    return d.Value.Target;
                }
            }

            return null;
        }
        public object GetModule(IModule module)
        {
            var result = this.modulesCache.FirstOrDefault(c => c.Value.Target == module);
            if (result.Key != null && result.Value != null)
                return result.Value.Target;

            return null;
        }
        public object GetModule(object viewModel)
        {
            var result = this.modulesCache.FirstOrDefault(c => c.Key == viewModel);
            if (result.Key != null && result.Value != null)
                return result.Value.Target;

            return null;
        }
        public object GetModule(Type moduleType)
        {
            // Creates a new instance on every call, so two calls for the same type give two
            // modules; Add throws if the new module's view model is already a key.
            var module = TypeRepository.Create(moduleType);
            if (module != null)
            {
                var reference = new WeakReference(module);
                var viewModel = ((ISupportViewModel)module).ViewModel;
                if (viewModel != null)
                    this.modulesCache.Add(viewModel, reference);
                reference.Target = module;
            }
            return module;
        }

        public object GetDefaultModule()
        {
            // Returns the module of the first entry found whose module is an IDefaultModule, or
            // null if there is none.
            return this.modulesCache.FirstOrDefault(c => c.Value?.Target is IDefaultModule).Value?.Target;
        }

        public object GetMainModule<T>()
        {
            // Goes through GetModule(Type), so it also creates and caches a new module.
            return GetModule(typeof(T));
        }

        public void ReleaseModule(object viewModel)
        {
            var result = this.modulesCache.FirstOrDefault(c => c.Key == viewModel);
            if (result.Key != null)
            {
                CleanUpRemoval(result.Key);
            }
        }
        public void ReleaseModule(IModule module)
        {
            var result = this.modulesCache.FirstOrDefault(c => c.Value.Target == module);
            if (result.Key != null)
            {
                CleanUpRemoval(result.Key);
            }

            // The release event is sent even when the module was not in the cache.
            EventPublisher.SendEvent(new ModuleReleasedEvent(module));
        }

        public IList<IModule> GetCurrentModules()
        {
            // Copies the entries first so the loop reads a snapshot; modules that have already
            // been collected appear as null items.
            var modules = new List<KeyValuePair<object, WeakReference>>(this.modulesCache);

            List<IModule> objects = new List<IModule>();
            foreach (var item in modules)
            {
                objects.Add(item.Value.Target as IModule);
            }
            return objects;
        }
        public IList<IModuleDetailViewModel> GetCurrentViewModels()
        {
            var modules = new List<KeyValuePair<object, WeakReference>>(this.modulesCache);

            List<IModuleDetailViewModel> objects = new List<IModuleDetailViewModel>();
            foreach (var item in modules)
            {
                if (item.Key is IModuleDetailViewModel vm)
                {
                    objects.Add(item.Key as IModuleDetailViewModel);
                }
            }
            return objects;
        }

        protected virtual void CleanUpRemoval(object key)
        {
            if (key != null)
            {
                this.modulesCache.Remove(key);
            }
        }

        public void Dispose()
        {
            this.modulesCache?.Clear();
            // The cache is set to null, so any later call other than Dispose fails.
            this.modulesCache = null;
        }
    }
}
