using WW.Cad.Model.Tables;
using WW.Cad.Model.Entities;

namespace ValmeDor.Drawings
{
}
