/*
 * Manages major departments and their subdepartments. Reads go through a DepartmentRepository
 * built on each call, while saves and deletes go through a PersistanceManager over an adapter from
 * Utils.NewAdapter; both use the same connection type, Shared by default. The create methods first
 * read the record by id and refuse when it is already stored. The delete methods refuse while a
 * department still has subdepartments or a subdepartment still has items. Those guarded operations
 * report through a ServiceResult carrying a success flag and messages.
 */
using System.Data;
using WELVANIX.Framework;
using Dapper;
using Dapper.Contrib.Extensions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Store.Biz;

namespace CydeRex.Shared.Biz
{
    public class DepartmentService
    {
        public ConnectionType ConnectionType {
            get { return _connectionType; }
            set { _connectionType = value; }
        }
        private ConnectionType _connectionType = ConnectionType.Shared;

        public DepartmentService()
        {
        }

        public DepartmentService(ConnectionType connectionType)
        {
            _connectionType = connectionType;
        }

        public DataTable GetDepartments()
        {
            ISharedDepartmentRepository repository = new DepartmentRepository(_connectionType);
            return repository.GetDepartments();
        }

        public DataTable GetSubDepartments()
        {
            ISharedDepartmentRepository repository = new DepartmentRepository(_connectionType);
            return repository.GetSubDepartments();
        }
        
        public EntityCollection<MajorDepartmentEntity> GetDepartmentEntities()
        {
            ISharedDepartmentRepository repository = new DepartmentRepository(_connectionType);
            return repository.GetDepartmentEntities();
        }

        /// <summary>
        /// Shorthand that fetches the department without its subdepartment collection.
        /// </summary>
        public MajorDepartmentEntity GetDepartment(short departmentId)
        {
            bool includeSubdepartments = false;
            return GetDepartment(departmentId, includeSubdepartments);
        }
        
        /// <param name="includeSubdepartments">if true fetches sub-departments as well</param>
        public MajorDepartmentEntity GetDepartment(short departmentId, bool includeSubdepartments)
        {
            ISharedDepartmentRepository repository = new DepartmentRepository(_connectionType);
            return repository.GetDepartmentEntity(departmentId, includeSubdepartments);
        }
        
        /// <summary>
        /// Saves with the second SaveEntity argument set to true, as the create methods do; the
        /// adapter is disposed when the using block ends.
        /// </summary>
        public void SaveDepartment(MajorDepartmentEntity entity)
        {
            using(IDataAccessAdapter adapter = Utils.NewAdapter(_connectionType)) {
                PersistanceManager persistanceManager = new PersistanceManager(adapter);
                persistanceManager.SaveEntity(entity, true);
            }            
        }
        
        /// <summary>
        /// The entity is passed by ref, and the method saves that same object. A lookup by its
        /// MajorDepartmentId comes first. The code reads IsNew == false on the returned entity as
        /// meaning the id already exists; it then returns Successful = false with a message such as
        /// "Cannot create department '5' because it already exists." and saves nothing. Otherwise
        /// Successful takes the value that SaveEntity returns.
        /// </summary>
        public ServiceResult CreateDepartment(ref MajorDepartmentEntity entity)
        {
            ServiceResult result = new ServiceResult();
            using(IDataAccessAdapter adapter = Utils.NewAdapter(_connectionType)) {
                var existingDepartment = GetDepartment(entity.MajorDepartmentId);
                if(existingDepartment.IsNew == false) {
                    result.Successful = false;
                    result.Messages.Add(string.Format("Cannot create department '{0}' because it already exists.", entity.MajorDepartmentId));
                    return result;
                }
                
                
                PersistanceManager persistanceManager = new PersistanceManager(adapter);
                result.Successful = persistanceManager.SaveEntity(entity, true);
                return result;
            }            
        }

        /// <summary>
        /// Loads the department with includeSubdepartments true so that the Department collection
        /// checked next holds its subdepartments. With any child present, for example two
        /// subdepartments, the method returns Successful = false and deletes nothing. Only an empty
        /// collection reaches DeleteEntity, whose return value becomes Successful.
        /// </summary>
        public ServiceResult DeleteDepartment(short departmentId)
        {
            ServiceResult result = new ServiceResult();
            var entity = GetDepartment(departmentId, true);
            if(entity.Department.Count > 0) {
                result.Messages.Add("Cannot delete department when it contains subdepartments");
                result.Successful = false;
                return result;
            }
            
            using(IDataAccessAdapter adapter = Utils.NewAdapter(_connectionType)) {
                PersistanceManager persistanceManager = new PersistanceManager(adapter);
                result.Successful = persistanceManager.DeleteEntity(entity);
                return result;
            }
        }

        public DataTable GetSubDepartmentsByDepartmentId(short departmentId)
        {
            ISharedDepartmentRepository repository = new DepartmentRepository(_connectionType);
            return repository.GetSubDepartmentsByDepartmentId(departmentId);
        }

        public EntityCollection<DepartmentEntity> GetSubdepartmentEntities()
        {
            ISharedDepartmentRepository repository = new DepartmentRepository(_connectionType);
            return repository.GetSubdepartmentEntities();
        }
        
        public DepartmentEntity GetSubdepartment(short subdepartmentId, bool includeParentDepartment)
        {
            ISharedDepartmentRepository repository = new DepartmentRepository(_connectionType);
            return repository.GetSubdepartmentEntity(subdepartmentId, includeParentDepartment);
        }
        
        public void SaveSubdepartment(DepartmentEntity entity)
        {
            using(IDataAccessAdapter adapter = Utils.NewAdapter(_connectionType)) {
                PersistanceManager persistanceManager = new PersistanceManager(adapter);
                persistanceManager.SaveEntity(entity, true);
            }            
        }
        
        /// <summary>
        /// Applies the same guard as CreateDepartment, keyed on DepartmentId: the stored
        /// subdepartment is read without its parent, and IsNew == false stops the save with an
        /// "already exists" message.
        /// </summary>
        public ServiceResult CreateSubdepartment(ref DepartmentEntity entity)
        {
            ServiceResult result = new ServiceResult();
            using(IDataAccessAdapter adapter = Utils.NewAdapter(_connectionType)) {
                var existingEntity = GetSubdepartment(entity.DepartmentId, false);
                if(existingEntity.IsNew == false) {
                    result.Successful = false;
                    result.Messages.Add(string.Format("Cannot create subdepartment '{0}' because it already exists.", entity.DepartmentId));
                    return result;
                }
                
                PersistanceManager persistanceManager = new PersistanceManager(adapter);
                result.Successful = persistanceManager.SaveEntity(entity, true);
                return result;
            }            
        }

        /// <summary>
        /// Runs two guards in order before deleting. The item count comes first: with 3 items in
        /// subdepartment 12 the message reads "Cannot delete subdepartment 12 because 3 items are
        /// still assigned to it." Then the subdepartment is fetched, and an entity with IsNew true,
        /// which the code treats as not stored, gives a plain failure message. DeleteEntity
        /// receives only the fetched entity.
        /// </summary>
        public ServiceResult DeleteSubdepartment(short subdepartmentId)
        {
            ServiceResult result = new ServiceResult();
            int counter = GetNumberOfItemsInSubdepartment(subdepartmentId);
            if(counter > 0) {
                result.Messages.Add(string.Format("Cannot delete subdepartment {0} because {1} items are still assigned to it.", subdepartmentId, counter));
                result.Successful = false;
                return result;
            }
            
            var existingEntity = GetSubdepartment(subdepartmentId, false);
            if(existingEntity.IsNew == true) {
                result.Messages.Add("Cannot delete subdepartment");
                result.Successful = false;
                return result;
            }
            
            using(IDataAccessAdapter adapter = Utils.NewAdapter(_connectionType)) {
                PersistanceManager persistanceManager = new PersistanceManager(adapter);
                result.Successful = persistanceManager.DeleteEntity(existingEntity);
                return result;
            }
        }

        /// <summary>
        /// Counts the items assigned to the given subdepartment through the repository;
        /// DeleteSubdepartment blocks deletion whenever the count is above zero.
        /// </summary>
        public int GetNumberOfItemsInSubdepartment(short departmentId)
        {
            ISharedDepartmentRepository repository = new DepartmentRepository(_connectionType);
            return repository.GetNumberOfItemsInSubdepartment(departmentId);
        }
    }
}
