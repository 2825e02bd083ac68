using System.Collections.Generic;
using WW.Cad.Model.Entities;

namespace ValmeDor.Drawings
{
    /// <summary>
    /// This is the contract for every drawable item: it keeps its own coordinates, is scaled and
    /// moved through these methods, and emits its CAD entities on request.
    /// </summary>
    public interface IDEntity
    {
        /// <summary>
        /// This function must create all its entities and then add them to the list passed as the argument
        /// </summary>
        /// <param name="entities">The list to which all the entities must be given</param>
        void DrawEntity(List<DxfEntity> entities);

        /// <summary>
        /// this method must call offset function on all entities in the native format with the x and y passed as the arguments
        /// the list are all the entities taken form descendents (with the correct offset)
        /// </summary>
        /// <param name="x">The x coordinate to offset</param>
        /// <param name="y">The y coordinate to offset</param>
        void Offset(double x, double y);

        /// <summary>
        /// this method must call scale functions on all entities in the native format with the scale passed as the argument
        /// the list are all the entities taken form descandents (precesed by their scale function)
        /// </summary>
        /// <param name="scale">The scale factor to scale by</param>  
        void Scale(double scale);

        /// <summary>
        /// This method will process the scaling and then do an offset using the insert position, x and y and the scale factor
        /// 
        /// This method must call the ScaleThanOffset for all descendents of this object
        /// 
        /// </summary>
        /// <param name="x">x coordinate of the offset</param>
        /// <param name="y">y coordinate of the offset</param>
        /// <param name="scale">the global scale factor to perform before offset</param>
        /// <param name="insertPosition">the position to perform offset on after the global scale factor is performed (rotation point)</param>
        void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition);
    }
}
