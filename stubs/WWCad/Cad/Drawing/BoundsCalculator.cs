// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: the bounds of a drawing's entities.
using WW.Cad.Model;
using WW.Math;

namespace WW.Cad.Drawing
{
    public class BoundsCalculator
    {
        public Bounds3D Bounds { get; private set; } = new Bounds3D();

        public void GetBounds(DxfModel model)
        {
            Bounds = new Bounds3D();
            foreach (var entity in model.Entities)
                foreach (var point in entity.BoundingPoints())
                    Bounds.Update(point);
            if (!Bounds.Initialized) Bounds.Update(new Point3D(0, 0, 0));
        }
    }
}
