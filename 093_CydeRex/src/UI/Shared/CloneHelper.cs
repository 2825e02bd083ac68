using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.UI.Shared
{
    internal class CloneHelper
    {
		private CloneHelper()
		{
		}

		/// <summary>
        /// Serialize and deserialize an Object
        /// </summary>
        internal static object CloneObject(object o){
            using ( MemoryStream mc = new System.IO.MemoryStream() ){
                var binaryFormatter = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.Clone));
                binaryFormatter.Serialize(mc, o);
                mc.Seek( 0, SeekOrigin.Begin );
                return binaryFormatter.Deserialize(mc);
            }
        }

        /// <summary>
        /// Reset the Entity object that has been cloned to be new
        /// </summary>
        internal static void ResetEntityAsNew(IEntity2 Entity){

            Entity.IsNew = true;
            Entity.IsDirty = true;
            
            // mark all fields as dirty as well
            Entity.Fields.IsDirty = true;
            for ( int i = 0; i < Entity.Fields.Count; i++ )
                Entity.Fields[i].IsChanged = true;
        }

        /// <summary>
        /// Clone an Entity object
        /// </summary>
        internal static IEntity2 CloneEntity(IEntity2 Entity){

            var cloneEntity = (IEntity2) CloneObject(Entity);

            // mark the entity objects as new.
            var objGrphUtil = new ObjectGraphUtils();
            List<IEntity2> topgOrderedList = objGrphUtil.ProduceTopologyOrderedList(cloneEntity);
            for ( int i = 0; i < topgOrderedList.Count; i++ )
                ResetEntityAsNew(topgOrderedList[i]);

            return cloneEntity;

        }
		
	}
}
